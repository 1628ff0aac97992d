namespace Jalrora.Core
{
    /// <summary>
    /// Base for value types that hold an array of child values of one element type A; the array is
    /// stored as given, with no copy or null check.
    /// </summary>
    internal abstract class RegistryService<A> : Asn1Element
       where A : Asn1Element
    {
        private A[] values;
     
        protected RegistryService()
            : base()
        {
        }

        public A[] Values
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
            }
        }
    }

    /// <summary>
    /// Same as RegistryService but holds children of any Asn1Element type, so one array can
    /// mix element kinds.
    /// </summary>
    internal abstract class ControlTree : Asn1Element
    {
        private Asn1Element[] values;

        protected ControlTree()
            : base()
        {
        }

        public Asn1Element[] Values
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
            }
        }
    }
}
