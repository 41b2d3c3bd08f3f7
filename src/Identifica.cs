/*
 * Derives a seven-digit machine ID from hardware serials read through WMI. Varrer runs a WQL query
 * over one class and picks one of four property names by Campo. Valor calls it three times, joins
 * the results, and folds each character into a weighted sum whose last seven digits become the ID.
 */
using System;
using System.Linq;
using System.Management;

namespace IdentificacaoDigital
{
    public class Identifica
    {
        /// <summary>
        /// Returns the property from the last instance where it is non-null. Returns null when no
        /// instance has it or Campo is outside 0 to 3. Classe goes straight into the WQL class name.
        /// </summary>
        public string Varrer(string Classe, int Campo)
        {
            string CampoDesejado = null;
            // Campo 0 to 3 selects the property name, and each case scans every instance, so later
            // matches overwrite earlier ones.
            switch (Campo.ToString()) {
            case "0":
                foreach (ManagementObject mObject in new ManagementObjectSearcher("Select * from " + Classe).Get()) {
                    if (mObject["MediaType"] != null) {
                        CampoDesejado = mObject["MediaType"].ToString();
                    }
                }

                break;
            case "1":
                foreach (ManagementObject mObject in new ManagementObjectSearcher("Select * from " + Classe).Get()) {
                    if (mObject["VolumeSerialNumber"] != null) {
                        CampoDesejado = mObject["VolumeSerialNumber"].ToString();
                    }
                }

                break;
            case "2":
                foreach (ManagementObject mObject in new ManagementObjectSearcher("Select * from " + Classe).Get()) {
                    if (mObject["IdentifyingNumber"] != null) {
                        CampoDesejado = mObject["IdentifyingNumber"].ToString();
                    }
                }

                break;
            case "3":
                foreach (ManagementObject mObject in new ManagementObjectSearcher("Select * from " + Classe).Get()) {
                    if (mObject["SerialNumber"] != null) {
                        CampoDesejado = mObject["SerialNumber"].ToString();
                    }
                }

                break;
            default:
                CampoDesejado = null;
                break;

            }
            return CampoDesejado;
        }
        public String Valor()
        {
            // The nine weights are used in rotation, so the tenth character reuses the first
            // weight.
            long[] Pesos = 
            {
                123456789, 235678901, 345678912, 456789123, 567891234, 678912345, 789123456, 891234567, 912345678
            };
            int Conta = 0;
            long Soma = 0;

            try {
                // A null from either of the first two calls joins as empty text, but only the disk
                // serial is trimmed and uppercased, and a null there throws into the catch.
                string[] Informa = {
                    Varrer("Win32_LogicalDisk",1),Varrer("Win32_ComputerSystemProduct",2),Varrer("Win32_DiskDrive",3).Trim().ToUpper()
                };

                foreach (char Entrada in (Informa[0] + Informa[1] + Informa[2])) {
                    if (Conta > 8) {
                        Conta = 0;
                    }
                    // This is the character code minus 48, so digits map to 0 to 9 and 'A' maps to
                    // 17; for "A1" the sum is 17 times 123456789 plus 1 times 235678901, which is
                    // 2334444314.
                    long Valor = Convert.ToInt64(Entrada) - 48;
                    long Chave = Pesos[Conta];
                    
                    Conta++;
                    Soma += Valor * Chave;
                }

                
                
                string Id = Soma.ToString("0");
                // Keeps the last seven digits, 4444314 for that example, and a sum shorter than
                // seven digits makes Substring throw, which returns the fallback.
                Id = Id.Substring(Id.Length - 7);
                return Id;
            } catch (Exception) {
                return "0000000000";
            }
        }
    }
}
