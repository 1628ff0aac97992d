namespace Jalrora.Core
{
    public delegate void QueueLayout<T>(T e);
}
