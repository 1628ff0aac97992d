namespace Jalrora.Core
{
    internal sealed class ComponentLayoutActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static AspectInvoker ProcessFunction(object e)
        {
            return (AspectInvoker)e;
        }
    }
}
