namespace Jalrora.Core
{
    /// <summary>
    /// Cookie Preservative parameter (type 9): the suggested cookie life-span increment in
    /// milliseconds, as a 32-bit unsigned value.
    /// </summary>
    internal class ResourceSet : SctpParameter
    {
        public ResourceSet(long suggestedCookieLifeSpanIncrement) : base(9, new byte[] { (byte)(suggestedCookieLifeSpanIncrement >> 24), (byte)(suggestedCookieLifeSpanIncrement >> 16), (byte)(suggestedCookieLifeSpanIncrement >> 8), (byte)suggestedCookieLifeSpanIncrement })
        {
        }

        public ResourceSet(byte[] value) : base(9, value)
        {
        }

        public long SuggestedCookieLifeSpanIncrement
        {
            get
            {
                byte[] value = ParameterValue;
                return ((long)value[0] << 24) | ((long)value[1] << 16) | ((long)value[2] << 8) | value[3];
            }
        }
    }
}
