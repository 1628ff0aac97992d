namespace Jalrora.Core
{
    internal sealed class OptionsDictionary
    {
    }
}
