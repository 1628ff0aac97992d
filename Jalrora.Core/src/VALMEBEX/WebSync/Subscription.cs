using System;
using System.Runtime.InteropServices;

namespace VALMEBEX.WebSync
{
    /// <summary>
    /// One subscription of a client: the channel and the tag it was made with.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Subscription : Serializable
    {
        private string channel;
        private string tag;

        public Subscription(string channel) : this(channel, null)
        {
        }

        public Subscription(string channel, string tag)
        {
            this.channel = channel;
            this.tag = tag;
        }

        public string Channel
        {
            get { return channel; }
            set { channel = value; IsDirty = true; }
        }

        public string Tag
        {
            get { return tag; }
            set { tag = value; IsDirty = true; }
        }
    }
}
