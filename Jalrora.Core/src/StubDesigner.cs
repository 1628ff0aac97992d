namespace Jalrora.Core
{
    internal sealed class StubDesigner
    {
        internal static void ProcessFunction(GroupList e, int o)
        {
            e.Extra = o;
        }
    }
}
