using System;
using System.Runtime.InteropServices;

namespace VALMEBEX.WebSync
{
    /// <summary>
    /// One bound record: a key, an optional JSON value and a private flag (private records are
    /// not shown to other clients).
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Record : Serializable
    {
        private string key;
        private string valueJson;
        private bool isPrivate;

        public Record(string key) : this(key, null, false)
        {
        }

        public Record(string key, string valueJson) : this(key, valueJson, false)
        {
        }

        public Record(string key, string valueJson, bool isPrivate)
        {
            this.key = key;
            this.valueJson = valueJson;
            this.isPrivate = isPrivate;
        }

        public string Key
        {
            get { return key; }
            set { key = value; IsDirty = true; }
        }

        /// <summary>
        /// The record value as serialized JSON text; null when the record has no value.
        /// </summary>
        public string ValueJson
        {
            get { return valueJson; }
            set { valueJson = value; IsDirty = true; }
        }

        public bool Private
        {
            get { return isPrivate; }
            set { isPrivate = value; IsDirty = true; }
        }

        /// <summary>
        /// A copy with the same key, value and flag.
        /// </summary>
        public Record ClearClient()
        {
            return new Record(key, valueJson, isPrivate);
        }

        /// <summary>
        /// True when both are null, or both have the same key, value and flag.
        /// </summary>
        public static bool ClearClient(Record e, Record o)
        {
            if (ReferenceEquals(e, o)) return true;
            if (e is null || o is null) return false;
            return e.key == o.key && e.valueJson == o.valueJson && e.isPrivate == o.isPrivate;
        }
    }
}
