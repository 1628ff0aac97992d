namespace Jalrora.Core
{
    internal sealed class MethodDictionaryConditionAttribute
    {
    }
}
