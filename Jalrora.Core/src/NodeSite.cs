namespace Jalrora.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// A parameter that was not recognised and is to be reported back to its sender. It keeps the
    /// original type and value, so it encodes to the same bytes that arrived.
    /// </summary>
    internal class NodeSite : SctpParameter
    {
        public NodeSite(int type, byte[] value) : base(type, value)
        {
        }

        /// <summary>
        /// Copies the type and value of a received parameter, taken from its encoded form so that
        /// every parameter type is reproduced exactly.
        /// </summary>
        public static NodeSite QuoteSymbol(SctpParameter e)
        {
            byte[] encoded = e.ToBytes();
            int length = (encoded[2] << 8) | encoded[3];
            byte[] value = new byte[length - 4];
            System.Buffer.BlockCopy(encoded, 4, value, 0, value.Length);
            return new NodeSite(e.TypeValue, value);
        }

        /// <summary>
        /// Reads consecutive parameters from data (the value of an Unrecognized Parameter
        /// parameter or error cause), stopping at the first one that does not parse.
        /// </summary>
        public static NodeSite[] ReadAll(byte[] data)
        {
            List<NodeSite> list = new List<NodeSite>();
            int offset = 0;
            while (offset + 4 <= data.Length)
            {
                int length;
                SctpParameter parameter = SctpParameter.QuoteSymbol(data, offset, out length);
                if (parameter == null)
                {
                    break;
                }
                list.Add(QuoteSymbol(parameter));
                offset += length;
            }
            return list.ToArray();
        }
    }
}
