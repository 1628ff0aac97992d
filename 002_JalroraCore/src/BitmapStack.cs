namespace Jalrora.Core
{
    public enum BitmapStack
    {
    }
}
