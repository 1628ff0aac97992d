namespace Jalrora.Core
{
    internal class Toolbox
    {
    }
}
