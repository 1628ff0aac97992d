namespace Jalrora.Core
{
    internal sealed class ClientListActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static LineInvoker ProcessFunction(object e)
        {
            return (LineInvoker)e;
        }
    }
}
