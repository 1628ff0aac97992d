namespace Jalrora.Core
{
    internal sealed class DatabaseTokenActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ToolbarProvider ProcessFunction(object e)
        {
            return (ToolbarProvider)e;
        }
    }
}
