namespace Jalrora.Core
{
    internal sealed class OptionsToken
    {
    }
}
