namespace Jalrora.Core
{
    internal sealed class FileSettingsConditionAttribute
    {
        internal static void ProcessFunction(PageDictionary e, long o)
        {
            e.A_RWND = o;
        }
    }
}
