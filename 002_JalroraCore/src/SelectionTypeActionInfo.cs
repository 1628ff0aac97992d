namespace Jalrora.Core
{
    internal sealed class SelectionTypeActionInfo
    {
    }
}
