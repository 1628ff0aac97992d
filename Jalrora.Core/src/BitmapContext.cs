/*
 * Wraps another element and changes its label. GetTag and EncodeContent both forward to the
 * wrapped Value, and only the tag number and class are replaced by this wrapper's own.
 */
namespace Jalrora.Core
{
    internal sealed class BitmapContext<A> : Asn1Element
        where A : Asn1Element
    {
        private int tagNumber;
        private int tagClass;
        private A inner;

        public BitmapContext()
            : base()
        {
        }

        public BitmapContext(int tag, int klass, A value)
            : base()
        {
            Tag = tag;
            Klass = klass;
            Value = value;
        }

        public int Tag
        {
            get
            {
                return tagNumber;
            }
            set
            {
                tagNumber = value;
            }
        }

        public int Klass
        {
            get
            {
                return tagClass;
            }
            set
            {
                tagClass = value;
            }
        }

        public A Value
        {
            get
            {
                return inner;
            }
            set
            {
                inner = value;
            }
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            A content = Value;
            // The wrapped element fills all four outputs first, and then tag and klass are
            // overwritten. This keeps Value's constructed and indefinite flags; reversing the
            // order would lose Tag and Klass.
            content.GetTag(out tag, out klass, out constructed, out indefinite);
            tag = Tag;
            klass = Klass;
        }

        public override byte[] EncodeContent()
        {
            A content = Value;
            // Only the wrapped element's content bytes are used. A null Value throws
            // NullReferenceException here and in GetTag.
            byte[] data = content.EncodeContent();
            return data;
        }
    }
}
