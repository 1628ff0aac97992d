namespace Jalrora.Core
{
    /// <summary>
    /// The buffers handed to an attribute factory: the attribute value, and the two extra buffers
    /// of the message (the transaction ID and the message bytes) that some attributes need.
    /// </summary>
    internal class EditorContext
    {
        private byte[] rawData;
        private byte[] moreRawData;
        private byte[] limitData;

        public EditorContext(byte[] rawData, byte[] moreRawData, byte[] limitData)
        {
            this.rawData = rawData;
            this.moreRawData = moreRawData;
            this.limitData = limitData;
        }

        /// <summary>The attribute value bytes.</summary>
        public byte[] RawData { get { return rawData; } }
        /// <summary>The first extra buffer.</summary>
        public byte[] MoreRawData { get { return moreRawData; } }
        /// <summary>The second extra buffer.</summary>
        public byte[] LimitData { get { return limitData; } }
    }
}
