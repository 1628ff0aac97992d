namespace Jalrora.Core
{
    internal sealed class OptionsSerializer
    {
    }
}
