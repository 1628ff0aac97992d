using System.Linq;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// A base class for the feedback messages.
    /// </summary>
    [ComVisible(true)]
    public abstract class TreeNodeToken : RtcpPacket
    {
        private byte _ft;
        /// <summary>
        /// The feedback message type.
        /// </summary>
        public byte FeedbackMessageType { get { return this._ft; } set { this._ft = value; } }

        private long _ps;
        /// <summary>
        /// The synchronization source of the packet sender.
        /// </summary>
        public long PacketSenderSynchronizationSource { get { return this._ps; } set { this._ps = value; } }

        private long _ms;
        /// <summary>
        /// The synchronization source of the media source.
        /// </summary>
        public long MediaSourceSynchronizationSource { get { return this._ms; } set { this._ms = value; } }

        private byte[] _ci;
        /// <summary>
        /// The feedback control information.
        /// </summary>
        public byte[] FCIPayload { get { return this._ci; } set { this._ci = value; } }

        /// <summary>
        /// Initializes the message with its feedback message type.
        /// </summary>
        /// <param name="payloadType"></param>
        public TreeNodeToken(byte payloadType)
        {
            // The constructor argument is stored as the feedback message type.
            ConditionSet.ProcessFunction(this, payloadType);
        }

        /// <summary>
        /// Reads the message fields from the payload.
        /// </summary>
        protected internal override void ReadFields()
        {
            // The feedback type is taken from the header subtype bits and replaces the value given
            // to the constructor.
            byte b = SolutionAttribute.QuoteSymbol(this);
            ConditionSet.ProcessFunction(this, b);

            // The sender and media source identifiers are read one after the other at fixed
            // offsets; everything after them is the feedback control information.
            int index = StreamCollection.ProcessFunction(11956);
            var senderSource = PathEditor.bjp(TemplateSerializer.QuoteSymbol(this), index);
            ResourceLayout.ProcessFunction(this, senderSource);
            index = index + StreamCollection.ProcessFunction(11960);
            var mediaSource = PathEditor.bjp(TemplateSerializer.QuoteSymbol(this), index);
            BitmapSerializer.ProcessFunction(this, mediaSource);
            index = index + StreamCollection.ProcessFunction(11964);
            var information = PathEditor.CloneMenuItem(TemplateSerializer.QuoteSymbol(this), index);
            PathTable.ProcessFunction(this, information);

            // Subclasses parse the control information only after the common fields are set.
            this.HideForm();
        }

        /// <summary>
        /// Writes the message fields to the payload.
        /// </summary>
        protected internal override void WriteFields()
        {
            // The header subtype is set from the feedback message type so that the written header
            // matches.
            StoreInvoker.QuoteSymbol(this, TextFileInfo.ProcessFunction(this));
            var serialization = new OptionsResolver();
            serialization.ProcessFunction(PathEditor.ProcessFunction(ServerAttribute.ProcessFunction(this)));
            serialization.ProcessFunction(PathEditor.ProcessFunction(MenuItemTree.ProcessFunction(this)));
            // The subclass must fill in the control information before it is appended, or the
            // previous value is written.
            this.GenerateFile();
            serialization.ProcessFunction(SelectionTree.ProcessFunction(this));
            ProjectEditor.QuoteSymbol(this, serialization.QuoteSymbol());
        }

        /// <summary>
        /// Reads the feedback control information.
        /// </summary>
        protected internal abstract void HideForm();

        /// <summary>
        /// Writes the feedback control information.
        /// </summary>
        protected internal abstract void GenerateFile();
    }
}
