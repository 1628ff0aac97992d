namespace Jalrora.Core
{
    internal enum WindowLoader
    {
    }
}
