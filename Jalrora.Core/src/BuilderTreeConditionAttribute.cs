namespace Jalrora.Core
{
    internal sealed class BuilderTreeConditionAttribute
    {
        internal static QueueLayout<AssemblyProvider> ProcessFunction(VectorDesigner e)
        {
            return e.OnSuccess;
        }
    }
}
