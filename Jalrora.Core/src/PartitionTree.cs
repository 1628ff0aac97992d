namespace Jalrora.Core
{
    /// <summary>
    /// سمات دور ICE
    /// </summary>
    internal sealed class PartitionTree : VectorLayout
    {
        /// <summary>
        /// Either role attribute may be null; the constructors accept both without checking.
        /// </summary>
        private ReferenceInfo iceControlled;                    /// خزّن سمة ICE-CONTROLLED
        private DirectoryStack iceControlling;                  /// خزّن سمة ICE-CONTROLLING

        /// <summary>
        /// مهيئ سمات دور ICE
        /// </summary>
        public PartitionTree(ReferenceInfo iceControlled, DirectoryStack iceControlling) : this(null, iceControlled, iceControlling)
        {
        }

        /// <summary>
        /// مهيئ سمات دور ICE
        /// </summary>
        public PartitionTree(string text, ReferenceInfo iceControlled, DirectoryStack iceControlling) : base(text)
        {
            // Both role attributes are stored together, and nothing here stops both being set at
            // once.
            this.iceControlled = iceControlled;                 /// عيّن سمة ICE-CONTROLLED
            this.iceControlling = iceControlling;               /// عيّن سمة ICE-CONTROLLING
        }

        /// <summary>
        /// سمة ICE-CONTROLLED
        /// </summary>        
        public ReferenceInfo IceControlled
        {
            get { return this.iceControlled; }
            private set { this.iceControlled = value; }
        }

        /// <summary>
        /// سمة ICE-CONTROLLING
        /// </summary>        
        public DirectoryStack IceControlling
        {
            get { return this.iceControlling; }
            private set { this.iceControlling = value; }
        }
    }
}
