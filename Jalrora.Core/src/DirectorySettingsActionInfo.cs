namespace Jalrora.Core
{
    internal sealed class DirectorySettingsActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static JoinArgs ProcessFunction(object e)
        {
            return (JoinArgs)e;
        }
    }
}
