namespace Jalrora.Core
{
    internal sealed class OptionsLoaderConditionAttribute
    {
    }
}
