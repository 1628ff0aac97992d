/*
 * Models a bit-string element held as text. Value never returns null. Bytes packs the text with
 * ToBytes and unpacks it with FromBytes, using the default unused-bit count. EncodeContent writes
 * the unused-bit count into a header slot followed by the packed bytes, and GenerateFile reads
 * that layout back. HideForm goes through Bytes instead and treats the whole array as bits, with
 * no header and no length check.
 */
using System;

namespace Jalrora.Core
{
    internal sealed class MenuLoader : Asn1Element
    {
        private string bits;
        private static readonly string emptyBits = "";
        /// <summary>
        /// Computed from a lookup when the type is initialized. FromBytes uses it whenever the
        /// unused-bit count is not read from the input.
        /// </summary>
        private static readonly byte defaultUnusedBits = (byte)StreamCollection.ProcessFunction(17940);

        public MenuLoader()
            : base()
        {
        }

        public MenuLoader(string bitString)
            : base()
        {
            Value = bitString;
        }

        public string Value
        {
            get
            {
                string result = bits;
                if (result == null)
                {
                    result = emptyBits;
                }
                return result;
            }
            set
            {
                string result = value;
                if (value == null)
                {
                    result = emptyBits;
                }
                bits = result;
            }
        }

        public byte[] Bytes
        {
            get
            {
                string text = Value;
                byte[] data = ToBytes(text);
                return data;
            }
            set
            {
                string text = FromBytes(value);
                Value = text;
            }
        }

        public static MenuLoader HideForm(byte[] e)
        {
            MenuLoader menuLoader = new MenuLoader();
            menuLoader.Bytes = e;
            return menuLoader;
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            tag = StreamCollection.ProcessFunction(17852);
            klass = StreamCollection.ProcessFunction(17856);
            constructed = StreamCollection.ProcessFunction(17860) != 0;
            indefinite = StreamCollection.ProcessFunction(17864) != 0;
        }

        public override byte[] EncodeContent()
        {
            int unusedBits = StreamCollection.ProcessFunction(17868);
            string text = Value;
            // unusedBits is an out argument, so the value set just above is discarded and ToBytes
            // always supplies the actual count.
            byte[] data = ToBytes(text, out unusedBits);
            int headerLength = StreamCollection.ProcessFunction(17872);
            nuint dataLength = FileAttributeConditionAttribute.ProcessFunction(data);
            // The result is sized to the header length plus the data count. The unused-bit count
            // is written into one slot, and the data is copied in starting at targetIndex.
            byte[] result = ActivatorTypeConditionAttribute.ProcessFunction(headerLength + (int)dataLength);
            result[StreamCollection.ProcessFunction(17876)] = (byte)unusedBits;
            int sourceIndex = StreamCollection.ProcessFunction(17880);
            int targetIndex = StreamCollection.ProcessFunction(17884);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(data);
            PathEditor.bjm(data, sourceIndex, result, targetIndex, (int)count);
            return result;
        }

        public static MenuLoader GenerateFile(byte[] e)
        {
            nuint length = FileAttributeConditionAttribute.ProcessFunction(e);
            // Input shorter than the minimum lookup length returns null instead of being read.
            if ((int)length < StreamCollection.ProcessFunction(17888))
            {
                return null;
            }
            byte unusedBits = e[StreamCollection.ProcessFunction(17892)];
            int offset = StreamCollection.ProcessFunction(17896);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            // The unused-bit byte comes from the input rather than defaultUnusedBits, and the
            // count passed is the array's count minus a lookup header size.
            string text = FromBytes(e, offset, (int)count - StreamCollection.ProcessFunction(17900), unusedBits);
            return new MenuLoader(text);
        }

        private static byte[] ToBytes(string bitString)
        {
            int unusedBits = StreamCollection.ProcessFunction(17904);
            // Calls the out overload and drops the unused-bit count; the starting value is
            // overwritten by the out call.
            byte[] data = ToBytes(bitString, out unusedBits);
            return data;
        }

        private static byte[] ToBytes(string bitString, out int unusedBits)
        {
            int length = PaneAttribute.ProcessFunction(bitString);
            // The text length is reduced modulo a lookup divisor. If the remainder r is above the
            // threshold and the lookup total is c, unusedBits becomes c − r (cast through byte)
            // and the padding string is appended that many times. Otherwise unusedBits keeps its
            // initial lookup value and no padding is added.
            int remainder = length % StreamCollection.ProcessFunction(17908);
            unusedBits = StreamCollection.ProcessFunction(17912);
            if (remainder > StreamCollection.ProcessFunction(17916))
            {
                unusedBits = (byte)(StreamCollection.ProcessFunction(17920) - remainder);
                for (int i = StreamCollection.ProcessFunction(17924); i < unusedBits; i += StreamCollection.ProcessFunction(17928))
                {
                    string padding = ToolboxLoader.ProcessFunction(1306);
                    // Each pass builds a new string, so the cost grows with unusedBits.
                    bitString = Registry.ProcessFunction(bitString, padding);
                }
            }
            byte[] data = PathEditor.QuoteDockingPane(bitString);
            return data;
        }

        private static string FromBytes(byte[] data)
        {
            int offset = StreamCollection.ProcessFunction(17932);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(data);
            string text = FromBytes(data, offset, (int)count);
            return text;
        }

        private static string FromBytes(byte[] data, int offset, int count)
        {
            string text = FromBytes(data, offset, count, defaultUnusedBits);
            return text;
        }

        private static string FromBytes(byte[] data, int offset, int count, byte unusedBits)
        {
            // RemoveServer turns the byte range into text, and then length − unusedBits characters
            // are requested from start. If unusedBits is larger than the text length, that
            // requested count is negative.
            string allBits = PathEditor.RemoveServer(data, offset, count);
            int start = StreamCollection.ProcessFunction(17936);
            int length = PaneAttribute.ProcessFunction(allBits);
            string text = ControlInfo.ProcessFunction(allBits, start, length - unusedBits);
            return text;
        }
    }
}
