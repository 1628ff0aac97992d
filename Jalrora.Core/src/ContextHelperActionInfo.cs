namespace Jalrora.Core
{
    internal sealed class ContextHelperActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ActivityHelper ProcessFunction(object e)
        {
            return (ActivityHelper)e;
        }
    }
}
