namespace Jalrora.Core
{
    using System;

    /// <summary>
    /// A type-length-value parameter inside a control block (RFC 4960 section 3.2.1). The 16-bit
    /// type code is kept in chunkType; a parameter of a type this code does not model keeps its
    /// value bytes as they arrived. Derived parameter types store their encoded value here too.
    /// </summary>
    internal class SctpParameter : SctpChunk
    {
        private byte[] parameterValue;

        protected SctpParameter()
        {
        }

        public SctpParameter(int type, byte[] value)
        {
            chunkType = type;
            parameterValue = value;
        }

        /// <summary>
        /// The value field, without the type, length and padding.
        /// </summary>
        public byte[] ParameterValue
        {
            get
            {
                return parameterValue;
            }
            protected set
            {
                parameterValue = value;
            }
        }

        /// <summary>
        /// The two high bits of an unrecognised parameter's type: 0 in the top bit means stop
        /// processing the rest of the block's parameters.
        /// </summary>
        public bool StopsProcessing
        {
            get
            {
                return (chunkType & 0x8000) == 0;
            }
        }

        /// <summary>
        /// Bit 0x4000 of the type asks the receiver to report the parameter when it does not
        /// recognise it.
        /// </summary>
        public bool ReportsUnrecognized
        {
            get
            {
                return (chunkType & 0x4000) != 0;
            }
        }

        /// <summary>
        /// Type, length (header plus value, padding excluded) and value, padded with zero bytes to
        /// a multiple of four.
        /// </summary>
        public override byte[] ToBytes()
        {
            byte[] value = parameterValue ?? new byte[0];
            int length = 4 + value.Length;
            byte[] result = new byte[(length + 3) & ~3];
            result[0] = (byte)(chunkType >> 8);
            result[1] = (byte)chunkType;
            result[2] = (byte)(length >> 8);
            result[3] = (byte)length;
            Buffer.BlockCopy(value, 0, result, 4, value.Length);
            return result;
        }

        /// <summary>
        /// Reads one parameter at offset and builds the matching parameter type. length is the
        /// declared length rounded up to the padding boundary. A declared length below the
        /// header size or past the end of the data gives null.
        /// </summary>
        public static SctpParameter QuoteSymbol(byte[] data, int offset, out int length)
        {
            try
            {
                int type = (data[offset] << 8) | data[offset + 1];
                int declared = (data[offset + 2] << 8) | data[offset + 3];
                if (declared < 4 || offset + declared > data.Length)
                {
                    length = 0;
                    return null;
                }
                byte[] value = new byte[declared - 4];
                Buffer.BlockCopy(data, offset + 4, value, 0, value.Length);
                length = (declared + 3) & ~3;
                return Create(type, value);
            }
            catch (Exception)
            {
                length = 0;
                return null;
            }
        }

        /// <summary>
        /// True for a type code that no parameter class here handles and whose type bits ask for
        /// it to be reported back to the sender.
        /// </summary>
        public static bool QuoteSymbol(int type)
        {
            return (type & 0x4000) != 0 && !IsKnownType(type);
        }

        private static bool IsKnownType(int type)
        {
            switch (type)
            {
                case 1: case 5: case 7: case 8: case 9: case 11: case 12:
                case 0x8002: case 0x8003: case 0x8004: case 0x8008: case 0xC000:
                    return true;
                default:
                    return false;
            }
        }

        private static SctpParameter Create(int type, byte[] value)
        {
            switch (type)
            {
                case 1:
                    return new DomainSite(value);
                case 5:
                    return new EmulatorEventArgs(value);
                case 7:
                    return new DeviceList(value);
                case 8:
                    return new SolutionFactory(NodeSite.ReadAll(value));
                case 9:
                    return new ResourceSet(value);
                case 11:
                    return new WindowInfo(value);
                case 12:
                    return new AssemblyLayout(value);
                case 0x8002:
                    return new QueueTree(value);
                case 0x8003:
                    return new ToolbarSet(value);
                case 0x8004:
                    return new BuilderAttribute(value);
                case 0x8008:
                    return new EmulatorDesigner(value);
                case 0xC000:
                    return new VectorResolver();
                default:
                    return new SctpParameter(type, value);
            }
        }
    }
}
