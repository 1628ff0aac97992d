namespace Jalrora.Core
{
    /// <summary>
    /// UNKNOWN-ATTRIBUTES attribute: the list of 16-bit attribute types that were not understood.
    /// </summary>
    internal sealed class TreeNodeLoader : StunAttribute
    {
        private ushort[] attributeTypes;

        private TreeNodeLoader()
        {
        }

        public TreeNodeLoader(ushort[] attributeTypes)
        {
            this.attributeTypes = attributeTypes;
        }

        /// <summary>
        /// The attribute types.
        /// </summary>
        public ushort[] AttributeTypes
        {
            get { return this.attributeTypes; }
            set { this.attributeTypes = value; }
        }

        /// <summary>
        /// Reads the big-endian 16-bit types; a trailing odd byte is ignored.
        /// </summary>
        public static TreeNodeLoader btz(byte[] data)
        {
            TreeNodeLoader value = new TreeNodeLoader();
            int count = data == null ? 0 : data.Length / 2;
            value.attributeTypes = new ushort[count];
            for (int i = 0; i < count; i++)
                value.attributeTypes[i] = (ushort)((data[2 * i] << 8) | data[2 * i + 1]);
            return value;
        }

        internal override byte[] ProcessFunction()
        {
            ushort[] types = this.attributeTypes ?? new ushort[0];
            byte[] data = new byte[types.Length * 2];
            for (int i = 0; i < types.Length; i++)
            {
                data[2 * i] = (byte)(types[i] >> 8);
                data[2 * i + 1] = (byte)types[i];
            }
            return data;
        }
    }
}
