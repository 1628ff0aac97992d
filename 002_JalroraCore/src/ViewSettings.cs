namespace Jalrora.Core
{
    internal sealed class ViewSettings
    {
    }
}
