using System.Collections.Generic;
using System.IO;
using System.Text;

namespace iutility
{
    /// <summary>
    /// The settings read by Properties.Load: a key=value file (UTF-8). The first '=' splits key
    /// and value, lines starting with '#' are comments and blank lines are skipped.
    /// </summary>
    public class PropertyBag
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void Load(Properties properties, string sFilePath)
        {
            values.Clear();
            foreach (string line in File.ReadAllLines(sFilePath, Encoding.UTF8))
            {
                string text = line.Trim();
                int split = text.IndexOf('=');
                if (text.Length == 0 || text.StartsWith("#") || split < 0)
                    continue;
                values[text.Substring(0, split).Trim()] = text.Substring(split + 1).Trim();
            }
        }

        /// <summary>
        /// The value of the key, or null when the key is absent.
        /// </summary>
        public string Get(string sKey)
        {
            string value;
            return values.TryGetValue(sKey, out value) ? value : null;
        }

        /// <summary>
        /// The value as an int; 0 when the key is absent or its value is no number.
        /// </summary>
        public int GetInt(string sKey)
        {
            int value;
            return int.TryParse(Get(sKey), out value) ? value : 0;
        }

        public void Clear()
        {
            values.Clear();
        }
    }
}
