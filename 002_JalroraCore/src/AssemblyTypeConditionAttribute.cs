namespace Jalrora.Core
{
    internal sealed class AssemblyTypeConditionAttribute
    {
    }
}
