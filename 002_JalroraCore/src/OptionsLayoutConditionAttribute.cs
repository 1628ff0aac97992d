namespace Jalrora.Core
{
    internal sealed class OptionsLayoutConditionAttribute
    {
    }
}
