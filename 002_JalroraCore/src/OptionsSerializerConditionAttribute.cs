namespace Jalrora.Core
{
    internal sealed class OptionsSerializerConditionAttribute
    {
    }
}
