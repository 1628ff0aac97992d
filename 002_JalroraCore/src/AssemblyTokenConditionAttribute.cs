namespace Jalrora.Core
{
    internal sealed class AssemblyTokenConditionAttribute
    {
    }
}
