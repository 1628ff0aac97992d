namespace Jalrora.Core
{
    internal sealed class BitmapLayoutConditionAttribute
    {
    }
}
