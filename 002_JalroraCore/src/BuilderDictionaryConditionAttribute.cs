namespace Jalrora.Core
{
    internal sealed class BuilderDictionaryConditionAttribute
    {
    }
}
