namespace Jalrora.Core
{
    internal class ActivatorCollection
    {
    }
}
