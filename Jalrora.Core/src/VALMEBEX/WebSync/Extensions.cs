using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalrora.Core;

namespace VALMEBEX.WebSync
{
    /// <summary>
    /// Named extension values of a message or request ("ext" in Bayeux). Each value is kept as
    /// the serialized text it was given; access is guarded by one lock.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Extensions : Serializable
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly object valuesLock = new object();

        /// <summary>
        /// Number of extensions held.
        /// </summary>
        public int ExtensionCount
        {
            get { lock (valuesLock) return values.Count; }
        }

        /// <summary>
        /// A fresh list of the extension names.
        /// </summary>
        public List<string> ExtensionNames
        {
            get { lock (valuesLock) return new List<string>(values.Keys); }
        }

        /// <summary>
        /// The serialized value stored under name, or null when there is none.
        /// </summary>
        public string ClearClient(string name)
        {
            lock (valuesLock)
            {
                string value;
                return values.TryGetValue(name, out value) ? value : null;
            }
        }

        /// <summary>
        /// Stores a serialized value after checking that it is valid JSON.
        /// </summary>
        public void ClearClient(string name, string valueJson) => ClearClient(name, valueJson, true);

        /// <summary>
        /// Stores a serialized value under name; null removes the name. With validate set, a value
        /// that is not valid JSON throws and nothing is stored.
        /// </summary>
        public void ClearClient(string name, string valueJson, bool validate)
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            if (validate && valueJson != null && !JsonTextSerializer.IsValidJson(valueJson))
                throw new ArgumentException(ToolboxLoader.ProcessFunction(82290));
            lock (valuesLock)
            {
                if (valueJson == null)
                    values.Remove(name);
                else
                    values[name] = valueJson;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Removes one extension and tells whether it was there.
        /// </summary>
        public bool Remove(string name)
        {
            bool removed;
            lock (valuesLock) removed = values.Remove(name);
            if (removed) IsDirty = true;
            return removed;
        }

        /// <summary>
        /// A copy holding the same names and values.
        /// </summary>
        public Extensions Clone()
        {
            var copy = new Extensions();
            lock (valuesLock)
                foreach (var pair in values)
                    copy.values[pair.Key] = pair.Value;
            return copy;
        }
    }
}
