namespace Jalrora.Core
{
    /// <summary>
    /// Base for value types that hold an array of child values of one element type A; the array is
    /// stored as given, with no copy or null check.
    /// </summary>
    internal abstract class RegistryService<A> : DirectoryResolver
       where A : DirectoryResolver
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
    /// Same as RegistryService but holds children of any DirectoryResolver type, so one array can
    /// mix element kinds.
    /// </summary>
    internal abstract class ControlTree : DirectoryResolver
    {
        private DirectoryResolver[] values;

        protected ControlTree()
            : base()
        {
        }

        public DirectoryResolver[] Values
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
