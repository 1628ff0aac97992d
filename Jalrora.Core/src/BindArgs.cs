/*
 * Defines the COM-visible arguments for a bind call: the records to bind, typed completion,
 * failure and success callbacks, and rebind flags. Every constructor ends in either the Record or
 * the Records setter, so all four leave their state in the one records array. Both getters read
 * back from that array through Extensible helpers rather than from separate fields.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    using Extensible = VALMEBEX.WebSync.Extensible;

    [ComVisible(true)]
    public sealed class BindArgs : ClientMethodArgs
    {
        /// <summary>
        /// This is the only backing store for Record and Records. Because it is internal, assembly
        /// code can read or write it directly and skip the Extensible conversions that the
        /// properties apply.
        /// </summary>
        internal VALMEBEX.WebSync.Record[] records;

        /// <summary>
        /// The channel and replay id are wrapped in a new Record and passed through the Record
        /// setter, so the array holds what Extensible.RegisterPath makes of that one record.
        /// </summary>
        public BindArgs(string channel, string replayId)
        {
            this.Record = new VALMEBEX.WebSync.Record(channel, replayId);
        }

        public BindArgs(string channel, string replayId, bool isPattern)
        {
            this.Record = new VALMEBEX.WebSync.Record(channel, replayId, isPattern);
        }

        public BindArgs(VALMEBEX.WebSync.Record subscriber)
        {
            this.Record = subscriber;
        }

        /// <summary>
        /// This goes through the Records setter, so the array passes through
        /// Extensible.ProcessPciture before it is stored.
        /// </summary>
        public BindArgs(VALMEBEX.WebSync.Record[] subscribers)
        {
            this.Records = subscribers;
        }

        public Callback<ProjectFactory> OnComplete
        {
            get;
            set;
        }

        public Callback<FileInfo> OnFailure
        {
            get;
            set;
        }

        public Callback<StoreStack> OnSuccess
        {
            get;
            set;
        }

        public VALMEBEX.WebSync.Record Record
        {
            get
            {
                VALMEBEX.WebSync.Record privateHost = Extensible.bva(records);
                return privateHost;
            }

            set
            {
                BindArgs emulator = this;
                VALMEBEX.WebSync.Record[] revPrivate = Extensible.RegisterPath(value);
                emulator.records = revPrivate;
            }
        }

        public VALMEBEX.WebSync.Record[] Records
        {
            get
            {
                VALMEBEX.WebSync.Record[] iconType = Extensible.RegisterPath(records);
                return iconType;
            }

            set
            {
                BindArgs cache = this;
                VALMEBEX.WebSync.Record[] crypto = Extensible.ProcessPciture(value);
                cache.records = crypto;
            }
        }

        /// <summary>
        /// It is nullable, so an unset value can be told apart from an explicit true or false.
        /// </summary>
        public bool? AutoRebind
        {
            get;
            set;
        }

        /// <summary>
        /// Only code inside the assembly can read or set this flag.
        /// </summary>
        internal bool IsRebind
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Collection type whose element type is ServiceArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ControlType : AssemblyHelper<ServiceArgs>
    {
    }
}
