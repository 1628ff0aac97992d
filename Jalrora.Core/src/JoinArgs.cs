/*
 * Collects the inputs for joining one or more channels: the channel list, an optional tag, user
 * identity fields, and callbacks for success, failure, completion, presence changes and received
 * data. Constructors go through the Channel, Channels and Tag setters, so the same conversion
 * helpers run whether values arrive at construction or later. The tag is not kept in a field: the
 * setter JSON-encodes it into storage inherited from ClientMethodArgs, and the getter decodes it
 * back under the same key. The internal Rejoin flag can only be set from within this assembly.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;



namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class JoinArgs : ClientMethodArgs
    {
        /// <summary>
        /// Both Channel and Channels use this as their backing list, so whichever setter runs last
        /// decides its contents.
        /// </summary>
        internal string[] channels;

        private Callback<MemoryConverter> onComplete;

        private Callback<DialogEditor> onFailure;

        private Callback<TemplateSettings> onSuccess;

        private string userId;

        private string userNickname;

        private Callback<ActionProvider> onUserJoin;

        private Callback<ServerConverter> onUserLeave;

        private Callback<AddinHelper> onUserClientJoin;

        private Callback<StreamAttribute> onUserClientLeave;

        private Callback<OptionsTree> onReceive;

        private bool rejoin;

        public JoinArgs(string e)
        {
            Channel = e;
        }

        public JoinArgs(string[] e)
        {
            Channels = e;
        }

        /// <summary>
        /// A null o still stores a tag, because the Tag setter replaces null with an empty string
        /// before encoding.
        /// </summary>
        public JoinArgs(string e, string o)
        {
            Channel = e;
            Tag = o;
        }

        public JoinArgs(string[] e, string o)
        {
            Channels = e;
            Tag = o;
        }

        public Callback<MemoryConverter> OnComplete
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

        public Callback<DialogEditor> OnFailure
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

        /// <summary>
        /// Receives a TemplateSettings, which carries the PresenceUser array of clients in addition
        /// to the channels and user details.
        /// </summary>
        public Callback<TemplateSettings> OnSuccess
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
                // Setting one name replaces any list set earlier through Channels.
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
                // The field holds whatever UncheckNode returns for value.
                string[] e = VALMEBEX.WebSync.Extensible.UncheckNode(value);
                channels = e;
            }
        }

        public string Tag
        {
            get
            {
                // The key comes from ToolboxLoader.ProcessFunction(81824), the same call the
                // setter uses, so the getter and setter address the same entry.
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
                // Null is stored as an encoded empty string, which matches the getter's mapping of
                // a null decode to empty.
                if (value == null)
                {

                    text = string.Empty;
                }
                string e = JsonTextSerializer.SerializeString(text);
                // The third argument is a flag from StreamCollection.ProcessFunction(33800) != 0;
                // LeaveArgs passes a different number to the same call.
                base.ClearClient(arg, e, StreamCollection.ProcessFunction(33800) != 0);
            }
        }

        public string UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }

        public string UserNickname
        {
            get
            {
                return userNickname;
            }
            set
            {
                userNickname = value;
            }
        }

        public Callback<ActionProvider> OnUserJoin
        {
            get
            {
                return onUserJoin;
            }
            set
            {
                onUserJoin = value;
            }
        }

        public Callback<ServerConverter> OnUserLeave
        {
            get
            {
                return onUserLeave;
            }
            set
            {
                onUserLeave = value;
            }
        }

        public Callback<AddinHelper> OnUserClientJoin
        {
            get
            {
                return onUserClientJoin;
            }
            set
            {
                onUserClientJoin = value;
            }
        }

        public Callback<StreamAttribute> OnUserClientLeave
        {
            get
            {
                return onUserClientLeave;
            }
            set
            {
                onUserClientLeave = value;
            }
        }

        /// <summary>
        /// Receives an OptionsTree for each delivery, which exposes the channel, tag and sending
        /// client alongside the base SubscribeReceiveArgs data.
        /// </summary>
        public Callback<OptionsTree> OnReceive
        {
            get
            {
                return onReceive;
            }
            set
            {
                onReceive = value;
            }
        }

        /// <summary>
        /// Internal only, so callers outside the assembly cannot mark an args object as a rejoin.
        /// </summary>
        internal bool Rejoin
        {
            get
            {
                return rejoin;
            }
            set
            {
                rejoin = value;
            }
        }
    }
}
