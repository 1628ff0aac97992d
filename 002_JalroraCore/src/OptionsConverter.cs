namespace Jalrora.Core
{
    internal class OptionsConverter
    {
    }
}
