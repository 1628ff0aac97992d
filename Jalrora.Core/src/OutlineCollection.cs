/*
 * Carries a string element. EncodeContent reads the text through DriveHelperConditionAttribute and
 * encodes it with OutlineAttribute's encoding. HideForm reverses this by decoding content bytes
 * into a new OutlineCollection. Tag, class and flags come from lookups.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    internal sealed class OutlineCollection : Asn1Element
    {
        private string text;

        public OutlineCollection()
            : base()
        {
        }

        public OutlineCollection(string value)
            : base()
        {
            // The constructor passes the value and this to
            // ClientDesignerConditionAttribute.ProcessFunction, and text is not set in this body.
            ClientDesignerConditionAttribute.ProcessFunction(this, value);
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
            tag = StreamCollection.ProcessFunction(18108);
            klass = StreamCollection.ProcessFunction(18112);
            constructed = StreamCollection.ProcessFunction(18116) != 0;
            indefinite = StreamCollection.ProcessFunction(18120) != 0;
        }

        public override byte[] EncodeContent()
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            string content = DriveHelperConditionAttribute.ProcessFunction(this);
            byte[] data = ResourceConverter.ProcessFunction(encoding, content);
            return data;
        }

        public static OutlineCollection HideForm(byte[] e)
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(18124);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            // The decode length is the whole array's reported count, while the offset comes from a
            // lookup.
            string content = ImageStack.ProcessFunction(encoding, e, offset, (int)count);
            return new OutlineCollection(content);
        }
    }
}
