namespace Jalrora.Core
{
    internal sealed class ServerEditorConditionAttribute
    {
        internal static void ProcessFunction(DeviceStack e, byte[] o)
        {
            e.Exponent2 = o;
        }
    }
}
