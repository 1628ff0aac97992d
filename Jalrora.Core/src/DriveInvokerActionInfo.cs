namespace Jalrora.Core
{
    internal sealed class DriveInvokerActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static PaneDictionary ProcessFunction(object e)
        {
            return (PaneDictionary)e;
        }
    }
}
