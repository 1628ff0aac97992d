/*
 * Wraps a string as an element. EncodeContent reads the string through
 * ReferenceTokenConditionAttribute and encodes it with the encoding from
 * OutlineAttribute.ProcessFunction, and HideForm builds a new element from decoded content. It
 * differs from the other string elements here only in its tag lookups and helper calls.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    internal sealed class FunctionStream : Asn1Element
    {
        private string text;

        public FunctionStream()
            : base()
        {
        }

        public FunctionStream(string value)
            : base()
        {
            // The string is given to FileInvokerConditionAttribute.ProcessFunction together with
            // this, not stored in text directly.
            FileInvokerConditionAttribute.ProcessFunction(this, value);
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
            tag = StreamCollection.ProcessFunction(18068);
            klass = StreamCollection.ProcessFunction(18072);
            constructed = StreamCollection.ProcessFunction(18076) != 0;
            indefinite = StreamCollection.ProcessFunction(18080) != 0;
        }

        public override byte[] EncodeContent()
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            string content = ReferenceTokenConditionAttribute.ProcessFunction(this);
            byte[] data = ResourceConverter.ProcessFunction(encoding, content);
            return data;
        }

        public static FunctionStream HideForm(byte[] e)
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(18084);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            // The text is decoded from a looked-up offset using the whole array's reported count
            // as the length, and the result goes through the constructor's helper.
            string content = ImageStack.ProcessFunction(encoding, e, offset, (int)count);
            return new FunctionStream(content);
        }
    }
}
