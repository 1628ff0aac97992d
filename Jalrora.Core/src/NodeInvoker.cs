namespace Jalrora.Core
{
    /// <summary>
    /// HTTP method of a web request.
    /// </summary>
    public enum NodeInvoker
    {
        Get = 0,
        Post = 1
    }
}
