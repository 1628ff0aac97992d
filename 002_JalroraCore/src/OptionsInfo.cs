namespace Jalrora.Core
{
    internal sealed class OptionsInfo
    {
    }
}
