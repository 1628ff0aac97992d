namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is UnbindArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class CommandDictionary : NodeEventArgs<UnbindArgs>
    {
        public CommandDictionary()
        {
        }
    }
}
