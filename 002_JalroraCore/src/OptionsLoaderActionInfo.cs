namespace Jalrora.Core
{
    internal sealed class OptionsLoaderActionInfo
    {
    }
}
