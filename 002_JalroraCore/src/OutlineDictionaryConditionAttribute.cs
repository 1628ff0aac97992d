namespace Jalrora.Core
{
    internal sealed class OutlineDictionaryConditionAttribute
    {
    }
}
