namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is ConnectArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class CommandService : NodeEventArgs<ConnectArgs>
    {
        public CommandService()
        {
        }
    }
}
