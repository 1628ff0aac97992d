namespace Jalrora.Core
{
    internal sealed class ConfigTokenActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static TextFileList ProcessFunction(object e)
        {
            return (TextFileList)e;
        }
    }
}
