using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// WMI_REPOSITORY and the clipboard belong to the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IdentificacaoDigital.Tests {
    public class IdentificaTests {
        // Points the WMI stand-in at a repository file holding the given lines.
        private static void Repositorio(params string[] Linhas) {
            string Caminho = Path.GetTempFileName();
            File.WriteAllLines(Caminho, Linhas);
            // This replaces the file an earlier test pointed at, so each test's instances stand
            // alone.
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", Caminho);
        }

        // A shown Form1 after the timer's first tick.
        private static Form1 FormularioAberto() {
            Form1 Formulario = new Form1();
            Formulario.Show();
            DateTime Limite = DateTime.Now.AddSeconds(10);
            // DoEvents lets the timer tick run on this thread. The ten-second limit keeps a tick
            // that never comes from hanging the test, and the empty label then fails the
            // assertions.
            while (Formulario.Controls["lblId"].Text == "" && DateTime.Now < Limite) {
                Application.DoEvents();
            }
            return Formulario;
        }

        [Fact]
        public void InicioMostraECopiaOId() {
            Repositorio("[Win32_DiskDrive]", "SerialNumber=12");
            // Seeding other text shows that the opened form itself wrote the ID to the clipboard.
            Clipboard.SetText("outro");
            Form1 Formulario = FormularioAberto();
            // With weights 123456789 and 235678901, "12" sums to 594814591, and its last seven
            // digits are the expected ID.
            Assert.Equal("4814591", Formulario.Controls["lblId"].Text);
            Assert.Equal("4814591", Clipboard.GetText());
            Formulario.Dispose();
        }

        [Fact]
        public void CopiarIdCopiaOIdEFecha() {
            Repositorio("[Win32_DiskDrive]", "SerialNumber=12");
            Form1 Formulario = FormularioAberto();
            // This is seeded after opening, so only the button click can put the ID back.
            Clipboard.SetText("outro");
            ((Button)Formulario.Controls["btnId"]).PerformClick();
            Assert.Equal("4814591", Clipboard.GetText());
            Assert.True(Formulario.IsDisposed);
        }

        [Fact]
        public void VarrerLeCadaCampoDaUltimaInstanciaQueOTem() {
            Repositorio("[Win32_DiskDrive]", "MediaType=Fixed", "VolumeSerialNumber=V1", "IdentifyingNumber=I1", "SerialNumber=S1",
                "[Win32_DiskDrive]", "MediaType=Removable", "SerialNumber=S2",
                "[Win32_DiskDrive]");
            Identifica a = new Identifica();
            // Indexes 0 to 3 read MediaType, VolumeSerialNumber, IdentifyingNumber and
            // SerialNumber. The empty third instance does not blank them, and the second
            // instance's values win over the first's.
            Assert.Equal("Removable", a.Varrer("Win32_DiskDrive", 0));
            Assert.Equal("V1", a.Varrer("Win32_DiskDrive", 1));
            Assert.Equal("I1", a.Varrer("Win32_DiskDrive", 2));
            Assert.Equal("S2", a.Varrer("Win32_DiskDrive", 3));
        }

        [Fact]
        public void VarrerDevolveNuloSemCampoOuSemPropriedade() {
            Repositorio("[Win32_DiskDrive]", "SerialNumber=S1");
            Identifica a = new Identifica();
            // Index 4 names no field, and index 1 names a property this instance lacks.
            Assert.Null(a.Varrer("Win32_DiskDrive", 4));
            Assert.Null(a.Varrer("Win32_DiskDrive", 1));
        }

        [Fact]
        public void SoOSerialDoDiscoEAparadoEEmMaiusculas() {
            // " 1a " becomes "1A": 1*123456789 + 17*235678901.
            Repositorio("[Win32_DiskDrive]", "SerialNumber= 1a ");
            Assert.Equal("9998106", new Identifica().Valor());
            // The volume serial "a" keeps its lower case: 49*123456789 + 1*235678901.
            Repositorio("[Win32_LogicalDisk]", "VolumeSerialNumber=a", "[Win32_DiskDrive]", "SerialNumber=1");
            Assert.Equal("5061562", new Identifica().Valor());
            // The product's identifying number "b" keeps its lower case: 50*123456789 + 1*235678901.
            Repositorio("[Win32_ComputerSystemProduct]", "IdentifyingNumber=b", "[Win32_DiskDrive]", "SerialNumber=1");
            Assert.Equal("8518351", new Identifica().Valor());
        }

        [Fact]
        public void PesosVoltamAoPrimeiroDepoisDoNono() {
            Repositorio("[Win32_DiskDrive]", "SerialNumber=0000000001");
            // Only the tenth character is nonzero, and it takes the first weight again:
            // 1*123456789, whose last seven digits are 3456789.
            Assert.Equal("3456789", new Identifica().Valor());
        }

        /// <summary>
        /// A volume serial alone still gives ten zeros, and so does a disk serial whose sum is 0.
        /// </summary>
        [Theory]
        [InlineData("[Win32_LogicalDisk]", "VolumeSerialNumber=12")]
        [InlineData("[Win32_DiskDrive]", "SerialNumber=0")]
        public void SemSerialOuTotalCurtoDaDezZeros(string Classe, string Propriedade) {
            Repositorio(Classe, Propriedade);
            Assert.Equal("0000000000", new Identifica().Valor());
        }
    }
}
