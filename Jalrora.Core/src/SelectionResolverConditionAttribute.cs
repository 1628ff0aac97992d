namespace Jalrora.Core
{
    internal sealed class SelectionResolverConditionAttribute
    {
        /// <summary>
        /// Virtual Equals on e, so a null e throws NullReferenceException.
        /// </summary>
        internal static bool ProcessFunction(object e, object o)
        {
            return e.Equals(o);
        }
    }
}
