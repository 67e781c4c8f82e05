using System.Collections.Generic;

namespace iutility
{
    /// <summary>
    /// Text values by key, kept in the order the keys were first set.
    /// </summary>
    public class DataMap
    {
        private readonly List<string> keys = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void SetStrParam(string key, string value)
        {
            if (!values.ContainsKey(key))
                keys.Add(key);
            values[key] = value;
        }

        public List<string> GetKeys()
        {
            return new List<string>(keys);
        }

        /// <summary>The value of the key, or null when it was never set.</summary>
        public string GetStrParam(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }
    }
}
