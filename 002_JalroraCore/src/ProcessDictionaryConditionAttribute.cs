namespace Jalrora.Core
{
    internal sealed class ProcessDictionaryConditionAttribute
    {
    }
}
