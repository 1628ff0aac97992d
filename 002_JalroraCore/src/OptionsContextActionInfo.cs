namespace Jalrora.Core
{
    internal sealed class OptionsContextActionInfo
    {
    }
}
