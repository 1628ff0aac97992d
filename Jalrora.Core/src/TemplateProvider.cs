/*
 * Carries a message together with its stream and channel index, and raises callbacks set by the
 * caller when a communication ends. The two ClearClient overloads are the success and failure
 * paths. Each builds an argument object from this object's fields plus the given conference and
 * link, and invokes the matching callback if one is set. Each then calls RegisterPath, which
 * raises the completion callback. On either path, completion therefore fires after the outcome
 * callback, and a null callback is simply skipped.
 */
using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Holds a message with its stream and channel, and raises its success, failure and completion callbacks.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class TemplateProvider : VALMEBEX.Dynamic
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="MessageReceiver"></param>
        /// <param name="CommunicationsEvent"></param>
        /// <param name="Device"></param>
        public TemplateProvider(PaneDesigner MessageReceiver, int CommunicationsEvent, DiskLayout Device)
        {
            // The parameters map in order to Stream, ChannelIndex and Message, whatever their
            // names suggest.
            this.Stream = MessageReceiver;
            this.ChannelIndex = CommunicationsEvent;
            this.Message = Device;
        }

        private PaneDesigner stream;
        private int channelIndex;
        private DiskLayout message;
        private Callback<EmulatorSettings> onSuccess;
        private Callback<IconStack> onFailure;
        private Callback<DomainService> onComplete;

        /// <summary>
        /// the message's stream.
        /// </summary>
        public PaneDesigner Stream
        {
            get
            {
                return stream;
            }

            set
            {
                stream = value;
            }
        }

        /// <summary>
        /// the message's channel index.
        /// </summary>
        public int ChannelIndex
        {
            get
            {
                return channelIndex;
            }

            set
            {
                channelIndex = value;
            }
        }

        /// <summary>
        /// the message.
        /// </summary>
        public DiskLayout Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }

        /// <summary>
        /// callback on the successful communication.
        /// </summary>
        public Callback<EmulatorSettings> OnSuccess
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

        /// <summary>
        /// callback on the failed communication.
        /// </summary>
        public Callback<IconStack> OnFailure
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
        /// callback on the complete communication.
        /// </summary>
        public Callback<DomainService> OnComplete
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

        internal void ClearClient(Conference ExceptionQueue, ConferenceLink ClientManagerObj)
        {
            // The delegate is read once into a local, so changing OnSuccess during the call does
            // not change which callback runs.
            Callback<EmulatorSettings> OnSuccessQueue = this.OnSuccess;

            if (OnSuccessQueue != null)
            {
                Callback<EmulatorSettings> OnSuccessQueueType = OnSuccessQueue;

                // The argument takes the values these fields hold at this moment. The conference
                // becomes Arguments and the link becomes Client.
                EmulatorSettings worker = new EmulatorSettings();
                worker.Arguments = ExceptionQueue;
                worker.Client = ClientManagerObj;
                worker.Stream = this.Stream;
                worker.ChannelIndex = this.ChannelIndex;
                worker.Message = this.Message;
                worker.DynamicProperties = this.DynamicProperties;

                OnSuccessQueueType(worker);
            }

            // Completion is raised whether or not a success callback was set, and always after it.
            RegisterPath(ExceptionQueue, ClientManagerObj);
        }

        internal void ClearClient(Conference ExceptionQueue, ConferenceLink ClientManagerObj, Exception ex)
        {
            Callback<IconStack> TextChannelQueue = this.OnFailure;

            if (TextChannelQueue != null)
            {
                Callback<IconStack> TextChannelQueueType = TextChannelQueue;

                IconStack worker = new IconStack();
                worker.Arguments = ExceptionQueue;
                worker.Client = ClientManagerObj;
                worker.Stream = this.Stream;
                worker.ChannelIndex = this.ChannelIndex;
                worker.Message = this.Message;
                worker.DynamicProperties = this.DynamicProperties;

                // The failure argument also carries the exception, passed through without a null
                // check.
                worker.Exception = ex;

                TextChannelQueueType(worker);
            }

            RegisterPath(ExceptionQueue, ClientManagerObj);
        }

        /// <summary>
        /// A private helper that both ClearClient overloads call last. It raises OnComplete with a
        /// DomainService argument built from the same fields.
        /// </summary>
        private void RegisterPath(Conference ExceptionQueue, ConferenceLink ClientManagerObj)
        {
            Callback<DomainService> EndEvent = this.OnComplete;

            if (EndEvent != null)
            {
                Callback<DomainService> EndEventType = EndEvent;

                DomainService worker = new DomainService();
                worker.Arguments = ExceptionQueue;
                worker.Client = ClientManagerObj;
                worker.Stream = this.Stream;
                worker.ChannelIndex = this.ChannelIndex;
                worker.Message = this.Message;
                worker.DynamicProperties = this.DynamicProperties;

                EndEventType(worker);
            }
        }
    }
}
