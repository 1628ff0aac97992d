/*
 * Holds a string element. It is encoded with the encoding returned by
 * OutlineAttribute.ProcessFunction and decoded with that same encoding in HideForm. Its tag, class
 * and two flags come from constant-key lookups.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    internal sealed class BookmarkEventArgs : Asn1Element
    {
        private string text;

        public BookmarkEventArgs()
            : base()
        {
        }

        public BookmarkEventArgs(string value)
            : base()
        {
            // Value is passed with the new instance to
            // EditorConverterConditionAttribute.ProcessFunction instead of being assigned to text
            // here.
            EditorConverterConditionAttribute.ProcessFunction(this, value);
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
            tag = StreamCollection.ProcessFunction(17944);
            klass = StreamCollection.ProcessFunction(17948);
            constructed = StreamCollection.ProcessFunction(17952) != 0;
            indefinite = StreamCollection.ProcessFunction(17956) != 0;
        }

        public override byte[] EncodeContent()
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            // The string is read through a helper that takes this, not through Value, before it is
            // encoded.
            string content = WindowQueueConditionAttribute.ProcessFunction(this);
            byte[] data = ResourceConverter.ProcessFunction(encoding, content);
            return data;
        }

        public static BookmarkEventArgs HideForm(byte[] e)
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(17960);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            // Decoding starts at a looked-up offset, but the length passed to
            // ImageStack.ProcessFunction is the count reported for the whole array.
            string content = ImageStack.ProcessFunction(encoding, e, offset, (int)count);
            return new BookmarkEventArgs(content);
        }
    }
}
