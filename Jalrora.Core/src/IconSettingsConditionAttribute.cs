namespace Jalrora.Core
{
    internal sealed class IconSettingsConditionAttribute
    {
        internal static int ProcessFunction() { return System.Net.ServicePointManager.DefaultConnectionLimit; }
    }
}
