/*
 * Abstract COM-visible base whose subclasses report through boolean results whether opening and
 * closing succeeded.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public abstract class Line
    {
        protected Line()
        {
        }

        public abstract bool Open();
        public abstract bool Close();
    }
}
