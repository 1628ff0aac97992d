namespace Jalrora.Core
{
    internal sealed class EditorAttributeActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static DatabaseStream ProcessFunction(object e)
        {
            return (DatabaseStream)e;
        }
    }
}
