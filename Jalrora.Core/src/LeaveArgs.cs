/*
 * Collects the inputs for leaving one or more channels: the channel list, an optional tag, and
 * callbacks for success, failure and completion. It follows the JoinArgs pattern: constructors go
 * through the Channel, Channels and Tag setters, and the tag is held JSON-encoded in storage
 * inherited from ClientMethodArgs. It has no user identity, presence or receive members.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;


namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class LeaveArgs : ClientMethodArgs
    {
        /// <summary>
        /// Backing list shared by Channel and Channels; the last setter called decides its
        /// contents.
        /// </summary>
        internal string[] channels;

        /// <summary>
        /// The completion callback gets a StubType, which adds no members of its own.
        /// </summary>
        private Callback<StubType> onComplete;

        private Callback<GroupProvider> onFailure;

        /// <summary>
        /// Success gets an AssemblyProvider and failure gets a GroupProvider; both expose the
        /// channels, user id, nickname and tag.
        /// </summary>
        private Callback<AssemblyProvider> onSuccess;

        public LeaveArgs(string e)
        {
            Channel = e;
        }

        public LeaveArgs(string[] e)
        {
            Channels = e;
        }

        public LeaveArgs(string e, string o)
        {
            Channel = e;
            Tag = o;
        }

        public LeaveArgs(string[] e, string o)
        {
            Channels = e;
            Tag = o;
        }

        public Callback<StubType> OnComplete
        {
            get
            {
                return onComplete;
            }
            set
            {
                onComplete = value;
            }
        }

        public Callback<GroupProvider> OnFailure
        {
            get
            {
                return onFailure;
            }
            set
            {
                onFailure = value;
            }
        }

        public Callback<AssemblyProvider> OnSuccess
        {
            get
            {
                return onSuccess;
            }
            set
            {
                onSuccess = value;
            }
        }

        public string Channel
        {
            get
            {
                string result = VALMEBEX.WebSync.Extensible.ClearClient(channels);
                return result;
            }
            set
            {
                // Assigning a single channel replaces any list set earlier through Channels.
                string[] e = VALMEBEX.WebSync.Extensible.bvb(value);
                channels = e;
            }
        }

        public string[] Channels
        {
            get
            {
                string[] result = VALMEBEX.WebSync.Extensible.EnableEmulator(channels);
                return result;
            }
            set
            {
                string[] e = VALMEBEX.WebSync.Extensible.UncheckNode(value);
                channels = e;
            }
        }

        public string Tag
        {
            get
            {
                string e = base.ClearClient(ToolboxLoader.ProcessFunction(81824));
                string text = JsonTextSerializer.DeserializeString(e);
                if (text == null)
                {

                    text = string.Empty;
                }
                return text;
            }
            set
            {
                string arg = ToolboxLoader.ProcessFunction(81824);
                string text = value;
                // Null becomes an empty string before JSON encoding, mirroring the getter's null
                // handling.
                if (value == null)
                {

                    text = string.Empty;
                }
                string e = JsonTextSerializer.SerializeString(text);
                // Uses the same key as the getter, with the flag from
                // StreamCollection.ProcessFunction(33820) != 0.
                base.ClearClient(arg, e, StreamCollection.ProcessFunction(33820) != 0);
            }
        }
    }
}
