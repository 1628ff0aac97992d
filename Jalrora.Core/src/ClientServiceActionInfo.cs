namespace Jalrora.Core
{
    internal sealed class ClientServiceActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static OutlineTable ProcessFunction(object e)
        {
            return (OutlineTable)e;
        }
    }
}
