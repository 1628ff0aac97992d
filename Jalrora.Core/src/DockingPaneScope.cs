/*
 * Wraps another element under its own tag and class. Unlike BitmapContext, it puts the wrapped
 * element's full Encode output into its content, not just that element's content bytes.
 */
namespace Jalrora.Core
{
    internal sealed class DockingPaneScope<A> : Asn1Element
        where A : Asn1Element
    {
        private int tagNumber;
        private int tagClass;
        private A inner;

        public DockingPaneScope()
            : base()
        {
        }

        public DockingPaneScope(int tag, int klass, A value)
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
            tag = Tag;
            klass = Klass;
            // The wrapped element is not asked for its flags. Constructed and indefinite come from
            // lookups, so changing Value never changes them.
            constructed = StreamCollection.ProcessFunction(18016) != 0;
            indefinite = StreamCollection.ProcessFunction(18020) != 0;
        }

        public override byte[] EncodeContent()
        {
            A content = Value;
            // A null Value throws NullReferenceException here, although GetTag still works without
            // one.
            byte[] data = content.Encode();
            return data;
        }
    }
}
