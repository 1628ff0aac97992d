namespace Jalrora.Core
{
    internal sealed class SelectionDictionaryConditionAttribute
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.Channel;
        }
    }
}
