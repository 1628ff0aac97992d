namespace Jalrora.Core
{
    internal sealed class ClientLayoutConditionAttribute
    {
        internal static void ProcessFunction(OutlineEventArgs e, byte[] o)
        {
            e.LocalKey = o;
        }
    }
}
