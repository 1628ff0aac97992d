namespace Jalrora.Core
{
    internal class OptionsService
    {
    }
}
