namespace Jalrora.Core
{
    internal sealed class ClientHelperConditionAttribute
    {
        internal static void ProcessFunction(LineType e, byte[] o)
        {
            e.Default = o;
        }
    }
}
