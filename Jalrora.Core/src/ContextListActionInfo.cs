namespace Jalrora.Core
{
    internal sealed class ContextListActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ClientLayout ProcessFunction(object e)
        {
            return (ClientLayout)e;
        }
    }
}
