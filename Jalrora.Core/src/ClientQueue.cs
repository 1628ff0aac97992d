using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Notice that another client subscribed to a channel this client is subscribed to.
    /// </summary>
    [ComVisible(true)]
    public class ClientQueue : MenuHelper
    {
        private string channel;
        private SubscribedClient subscribedClient;

        public ClientQueue(string channel, SubscribedClient subscribedClient)
        {
            this.channel = channel;
            this.subscribedClient = subscribedClient;
        }

        public string Channel
        {
            get { return channel; }
        }

        public SubscribedClient SubscribedClient
        {
            get { return subscribedClient; }
        }
    }
}
