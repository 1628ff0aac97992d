namespace Jalrora.Core
{
    public enum BitmapSettings
    {
    }
}
