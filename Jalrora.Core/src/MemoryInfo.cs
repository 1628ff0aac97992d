/*
 * Holds a string element. EncodeContent reads it through
 * OutlineTokenConditionAttribute.ProcessFunction and encodes it with OutlineAttribute's encoding.
 * HideForm decodes content bytes with that same encoding into a new instance. Tag fields come from
 * lookups.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    internal sealed class MemoryInfo : Asn1Element
    {
        private string text;

        public MemoryInfo()
            : base()
        {
        }

        public MemoryInfo(string value)
            : base()
        {
            // The value and this instance go to ResourceInvokerConditionAttribute.ProcessFunction;
            // text itself is not set in the constructor.
            ResourceInvokerConditionAttribute.ProcessFunction(this, value);
        }

        public string Value
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            tag = StreamCollection.ProcessFunction(18240);
            klass = StreamCollection.ProcessFunction(18244);
            constructed = StreamCollection.ProcessFunction(18248) != 0;
            indefinite = StreamCollection.ProcessFunction(18252) != 0;
        }

        public override byte[] EncodeContent()
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            string content = OutlineTokenConditionAttribute.ProcessFunction(this);
            byte[] data = ResourceConverter.ProcessFunction(encoding, content);
            return data;
        }

        public static MemoryInfo HideForm(byte[] e)
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(18256);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            // Decoding begins at a looked-up offset and is given the whole array's reported count
            // as its length.
            string content = ImageStack.ProcessFunction(encoding, e, offset, (int)count);
            return new MemoryInfo(content);
        }
    }
}
