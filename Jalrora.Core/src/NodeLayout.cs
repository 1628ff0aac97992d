namespace Jalrora.Core
{
    internal sealed class NodeLayout
    {
        internal static AssemblyLoader ProcessFunction(ActionCollection e)
        {
            return e.Factory;
        }
    }
}
