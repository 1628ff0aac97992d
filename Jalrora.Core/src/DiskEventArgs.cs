/*
 * Stores text as an element and converts it with one encoding in both directions. EncodeContent
 * encodes the value read through PathListConditionAttribute, and HideForm decodes content bytes
 * into a new instance. Tag, class and the two flags are constant-key lookups.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    internal sealed class DiskEventArgs : Asn1Element
    {
        private string text;

        public DiskEventArgs()
            : base()
        {
        }

        public DiskEventArgs(string value)
            : base()
        {
            // The constructor passes the value and this instance to
            // AddinScopeConditionAttribute.ProcessFunction instead of setting text directly.
            AddinScopeConditionAttribute.ProcessFunction(this, value);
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
            tag = StreamCollection.ProcessFunction(18088);
            klass = StreamCollection.ProcessFunction(18092);
            constructed = StreamCollection.ProcessFunction(18096) != 0;
            indefinite = StreamCollection.ProcessFunction(18100) != 0;
        }

        public override byte[] EncodeContent()
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            string content = PathListConditionAttribute.ProcessFunction(this);
            byte[] data = ResourceConverter.ProcessFunction(encoding, content);
            return data;
        }

        public static DiskEventArgs HideForm(byte[] e)
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(18104);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            // The start comes from a lookup, while the count is the one
            // FileAttributeConditionAttribute reports for the whole array.
            string content = ImageStack.ProcessFunction(encoding, e, offset, (int)count);
            return new DiskEventArgs(content);
        }
    }
}
