namespace Jalrora.Core
{
    /// <summary>
    /// Requested HMAC Algorithm parameter (type 0x8004, RFC 4895): a list of 16-bit HMAC
    /// identifiers in order of preference.
    /// </summary>
    internal class BuilderAttribute : SctpParameter
    {
        public BuilderAttribute(int[] hmacIdentifiers) : base(0x8004, Encode(hmacIdentifiers))
        {
        }

        public BuilderAttribute(byte[] value) : base(0x8004, value)
        {
        }

        public int[] HMACIdentifiers
        {
            get
            {
                byte[] value = ParameterValue;
                int[] identifiers = new int[value.Length / 2];
                for (int i = 0; i < identifiers.Length; i++)
                {
                    identifiers[i] = (value[2 * i] << 8) | value[2 * i + 1];
                }
                return identifiers;
            }
        }

        private static byte[] Encode(int[] identifiers)
        {
            byte[] value = new byte[identifiers.Length * 2];
            for (int i = 0; i < identifiers.Length; i++)
            {
                value[2 * i] = (byte)(identifiers[i] >> 8);
                value[2 * i + 1] = (byte)identifiers[i];
            }
            return value;
        }
    }
}
