using System.Runtime.InteropServices;

namespace VALMEBEX
{
    /// <summary>
    /// Base of every object that can be written as JSON. The last serialized text is cached in
    /// Serialized; IsDirty tells the writer that the cache is stale.
    /// </summary>
    [ComVisible(true)]
    public abstract class Serializable
    {
        private string serialized;

        /// <summary>
        /// True once a serialized text has been stored.
        /// </summary>
        public bool IsSerialized { get; set; }

        /// <summary>
        /// True when the object changed after its text was cached.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Storing a text marks the object as serialized and clean; storing null drops the cache.
        /// </summary>
        public string Serialized
        {
            get { return serialized; }
            set
            {
                serialized = value;
                IsSerialized = value != null;
                IsDirty = false;
            }
        }
    }
}
