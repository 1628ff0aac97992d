namespace Jalrora.Core
{
    internal sealed class AssemblyStreamConditionAttribute
    {
    }
}
