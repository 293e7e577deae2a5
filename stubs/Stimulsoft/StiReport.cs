// Stand-in for Stimulsoft Reports (its report engine and its WPF preview window). No package
// registry here serves it, and WPF does not run under Mono, so this keeps only the members the
// program calls: Load reads the text components of an .mrt template, RegBusinessObject keeps the
// data, and ShowWithWpf writes the report as plain text to standard output instead of a window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private static readonly Regex espressione = new Regex(@"\{(\w+)\.(\w+)\}");

        private readonly List<string> testi = new List<string>();
        private readonly Dictionary<string, IEnumerable> businessObjects = new Dictionary<string, IEnumerable>();

        /// <summary>Keeps the Text of the template's text components, in document order.</summary>
        public void Load(string path)
        {
            testi.Clear();
            testi.AddRange(XDocument.Load(path).Descendants()
                .Where(e => (string)e.Attribute("type") == "Text")
                .Select(e => (string)e.Element("Text") ?? ""));
        }

        public void RegBusinessObject(string category, string name, object value)
        {
            businessObjects[name] = (IEnumerable)value;
        }

        /// <summary>
        /// Prints every kept Text once per record of each business object that the texts name,
        /// with each {Name.Property} of that object replaced by the record's property value. An
        /// expression that names no such property is left as it stands.
        /// </summary>
        public void ShowWithWpf(bool dialog)
        {
            foreach (KeyValuePair<string, IEnumerable> bo in businessObjects)
            {
                if (!testi.Any(t => t.Contains("{" + bo.Key + ".")))
                    continue;
                foreach (object record in bo.Value)
                    foreach (string testo in testi)
                        Console.WriteLine(espressione.Replace(testo, m => Valore(m, bo.Key, record)));
            }
        }

        private static string Valore(Match m, string nome, object record)
        {
            PropertyInfo proprieta = record.GetType().GetProperty(m.Groups[2].Value);
            if (m.Groups[1].Value != nome || proprieta == null)
                return m.Value;
            return Convert.ToString(proprieta.GetValue(record, null));
        }
    }
}
