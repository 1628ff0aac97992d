namespace Jalrora.Core
{
    internal sealed class IconEventArgs
    {
    }
}
