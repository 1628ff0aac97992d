namespace Jalrora.Core
{
    internal sealed class OptionsType
    {
    }
}
