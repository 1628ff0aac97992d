namespace Jalrora.Core
{
    internal class MenuContext
    {
    }
}
