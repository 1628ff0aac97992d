using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Notice that another client unsubscribed from a channel this client is subscribed to.
    /// </summary>
    [ComVisible(true)]
    public class ServerSet : MenuHelper
    {
        private string channel;
        private SubscribedClient unsubscribedClient;

        public ServerSet(string channel, SubscribedClient unsubscribedClient)
        {
            this.channel = channel;
            this.unsubscribedClient = unsubscribedClient;
        }

        public string Channel
        {
            get { return channel; }
        }

        public SubscribedClient UnsubscribedClient
        {
            get { return unsubscribedClient; }
        }
    }
}
