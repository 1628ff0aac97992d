namespace Jalrora.Core
{
    internal sealed class FunctionDictionaryConditionAttribute
    {
    }
}
