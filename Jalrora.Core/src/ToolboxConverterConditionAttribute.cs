namespace Jalrora.Core
{
    internal sealed class ToolboxConverterConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, int o)
        {
            e.MediaStreamIndex = o;
        }
    }
}
