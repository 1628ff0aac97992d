namespace Jalrora.Core
{
    internal sealed class DirectorySettingsActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static AssistantSet ProcessFunction(object e)
        {
            return (AssistantSet)e;
        }
    }
}
