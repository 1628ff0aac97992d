namespace Jalrora.Core
{
    internal sealed class BitmapDictionary
    {
    }
}
