// Stand-in for WMI's System.Management, compiled in off Windows only: WMI is a Windows service, and
// Mono's System.Management only throws. Instead of asking WMI, it reads the instances from the plain
// file named by the environment variable WMI_REPOSITORY: a line [ClassName] starts an instance, and
// each Property=Value line after it is one of that instance's properties, its value kept as written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management {
    public class ManagementObjectSearcher {
        private readonly string Classe;

        public ManagementObjectSearcher(string queryString) {
            Classe = Regex.Match(queryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        // Every instance of the queried class, in file order.
        public List<ManagementObject> Get() {
            List<ManagementObject> Instancias = new List<ManagementObject>();
            ManagementObject Atual = null;
            foreach (string Linha in File.ReadAllLines(Environment.GetEnvironmentVariable("WMI_REPOSITORY"))) {
                int Sinal = Linha.IndexOf('=');
                if (Linha.StartsWith("[") && Linha.EndsWith("]")) {
                    Atual = new ManagementObject();
                    if (string.Equals(Linha.Substring(1, Linha.Length - 2), Classe, StringComparison.OrdinalIgnoreCase)) {
                        Instancias.Add(Atual);
                    }
                } else if (Atual != null && Sinal > 0) {
                    Atual.Propriedades[Linha.Substring(0, Sinal)] = Linha.Substring(Sinal + 1);
                }
            }
            return Instancias;
        }
    }

    public class ManagementObject {
        internal readonly Dictionary<string, object> Propriedades = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        // A property that the instance does not hold reads as null.
        public object this[string propertyName] {
            get {
                object Valor;
                Propriedades.TryGetValue(propertyName, out Valor);
                return Valor;
            }
        }
    }
}
