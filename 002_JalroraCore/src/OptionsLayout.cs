namespace Jalrora.Core
{
    internal sealed class OptionsLayout
    {
    }
}
