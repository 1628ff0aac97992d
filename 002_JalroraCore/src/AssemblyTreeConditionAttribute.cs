namespace Jalrora.Core
{
    internal sealed class AssemblyTreeConditionAttribute
    {
    }
}
