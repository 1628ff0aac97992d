namespace Jalrora.Core
{
    internal sealed class ToolboxTreeConditionAttribute
    {
        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e, int o)
        {
            e.KeySize = o;
        }
    }
}
