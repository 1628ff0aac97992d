namespace Jalrora.Core
{
    internal sealed class ToolboxDesignerConditionAttribute
    {
        internal static ConfigType ProcessFunction(RegistryContext e)
        {
            return e.DtlsServerMinVersion;
        }
    }
}
