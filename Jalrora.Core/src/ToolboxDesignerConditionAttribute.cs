namespace Jalrora.Core
{
    internal sealed class ToolboxDesignerConditionAttribute
    {
        internal static ConfigType ProcessFunction(MediaStream e)
        {
            return e.DtlsServerMinVersion;
        }
    }
}
