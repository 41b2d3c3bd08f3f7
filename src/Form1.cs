/*
 * Computes the machine ID on the first timer tick, then shows and copies it; the button copies the
 * label again and exits.
 */
using System;
using System.Windows.Forms;

namespace IdentificacaoDigital {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }

        private void btnId_Click(object sender, EventArgs e) {
            Clipboard.SetText(lblId.Text);
            Application.Exit();
            
        }

        private void tmID_Tick(object sender, EventArgs e) {
            // Stops further ticks so the WMI queries run only once.
            tmID.Enabled = false;
            Identifica a = new Identifica();
            lblId.Text = a.Valor();
            Clipboard.SetText(lblId.Text);
        }
    }
}
