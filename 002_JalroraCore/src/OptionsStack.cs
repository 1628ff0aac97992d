namespace Jalrora.Core
{
    internal sealed class OptionsStack
    {
    }
}
