namespace Jalrora.Core
{
    internal sealed class WindowEditorConditionAttribute
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Subscription e)
        {
            return e.Channel;
        }
    }
}
