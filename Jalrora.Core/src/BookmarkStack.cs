namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Argument object whose only member is a completion callback queue.
    /// </summary>
    [ComVisible(true)]
    public sealed class BookmarkStack : StubManager
    {
        public BookmarkStack()
        {
        }

        public QueueLayout<PluginDictionary> OnComplete
        {
            get;
            set;
        }
    }
}
