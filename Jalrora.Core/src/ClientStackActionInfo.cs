namespace Jalrora.Core
{
    internal sealed class ClientStackActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ToolbarResolver ProcessFunction(object e)
        {
            return (ToolbarResolver)e;
        }
    }
}
