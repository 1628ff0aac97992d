namespace VALMEBEX
{
    /// <summary>
    /// Base of the types the JSON serializer writes. The last text written is cached in Serialized
    /// and reused until IsDirty marks it stale.
    /// </summary>
    public abstract class Serializable
    {
        private bool isDirty;
        private string serialized;

        /// <summary>
        /// Set by a change that the cached text does not reflect yet; storing new text clears it.
        /// </summary>
        public bool IsDirty
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }

        /// <summary>
        /// True once text has been cached for this object.
        /// </summary>
        public bool IsSerialized
        {
            get { return this.serialized != null; }
        }

        public string Serialized
        {
            get { return this.serialized; }
            set
            {
                this.serialized = value;
                this.isDirty = false;
            }
        }
    }
}
