namespace Jalrora.Core
{
    /// <summary>
    /// Supported Address Types parameter (type 12): a list of 16-bit address parameter types.
    /// </summary>
    internal class AssemblyLayout : SctpParameter
    {
        public AssemblyLayout(int[] addressTypes) : base(12, Encode(addressTypes))
        {
        }

        public AssemblyLayout(byte[] value) : base(12, value)
        {
        }

        public int[] AddressTypes
        {
            get
            {
                byte[] value = ParameterValue;
                int[] types = new int[value.Length / 2];
                for (int i = 0; i < types.Length; i++)
                {
                    types[i] = (value[2 * i] << 8) | value[2 * i + 1];
                }
                return types;
            }
        }

        private static byte[] Encode(int[] addressTypes)
        {
            byte[] value = new byte[addressTypes.Length * 2];
            for (int i = 0; i < addressTypes.Length; i++)
            {
                value[2 * i] = (byte)(addressTypes[i] >> 8);
                value[2 * i + 1] = (byte)addressTypes[i];
            }
            return value;
        }
    }
}
