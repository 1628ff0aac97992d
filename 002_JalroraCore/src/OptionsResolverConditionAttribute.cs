namespace Jalrora.Core
{
    internal sealed class OptionsResolverConditionAttribute
    {
    }
}
