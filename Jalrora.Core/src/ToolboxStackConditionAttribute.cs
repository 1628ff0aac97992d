namespace Jalrora.Core
{
    internal sealed class ToolboxStackConditionAttribute
    {
        internal static void ProcessFunction(AssemblyEditor e, byte o)
        {
            e.Type = o;
        }
    }
}
