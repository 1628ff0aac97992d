namespace Jalrora.Core
{
    internal sealed class ServerOptionsConditionAttribute
    {
        internal static AssemblyEditor[] ProcessFunction(ViewOptions e)
        {
            return e.SourceDescriptionItems;
        }
    }
}
