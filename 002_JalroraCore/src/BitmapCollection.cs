namespace Jalrora.Core
{
    internal sealed class BitmapCollection
    {
    }
}
