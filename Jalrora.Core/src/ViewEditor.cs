namespace Jalrora.Core
{
    internal sealed class ViewEditor
    {
        internal static string[] ProcessFunction(LinkSettingsBase e)
        {
            return e.RelayUsernames;
        }
    }
}
