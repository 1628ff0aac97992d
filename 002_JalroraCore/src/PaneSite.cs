namespace Jalrora.Core
{
    internal class PaneSite
    {
    }
}
