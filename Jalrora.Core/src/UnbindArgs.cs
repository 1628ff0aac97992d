/*
 * Holds the arguments for an unbind call, naming the targets either as records or as channel
 * names. All four properties share one internal records array. Each setter replaces that array
 * through an Extensible helper, and channel names are turned into records as well. Each getter
 * derives its view from the array, so a caller can set Channels and still read Record.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    using Extensible = VALMEBEX.WebSync.Extensible;

    [ComVisible(true)]
    public sealed class UnbindArgs : ClientMethodArgs
    {
        internal VALMEBEX.WebSync.Record[] records;

        public UnbindArgs(VALMEBEX.WebSync.Record record)
        {
            Record = record;
        }

        public UnbindArgs(VALMEBEX.WebSync.Record[] records)
        {
            Records = records;
        }

        /// <summary>
        /// The channel name is converted to records by Extensible.RegisterPath, so only the record
        /// form is kept.
        /// </summary>
        public UnbindArgs(string channel)
        {
            Channel = channel;
        }

        public UnbindArgs(string[] channel)
        {
            Channels = channel;
        }

        public Callback<IconType> OnComplete
        {
            get;
            set;
        }

        public Callback<DiskDictionary> OnFailure
        {
            get;
            set;
        }

        public Callback<DriveScope> OnSuccess
        {
            get;
            set;
        }

        public VALMEBEX.WebSync.Record Record
        {
            get
            {
                VALMEBEX.WebSync.Record eventClient = Extensible.bva(records);
                return eventClient;
            }

            set
            {
                UnbindArgs x = this;
                x.records = Extensible.RegisterPath(value);
            }
        }

        public VALMEBEX.WebSync.Record[] Records
        {
            get
            {
                VALMEBEX.WebSync.Record[] eventClient = Extensible.RegisterPath(records);
                return eventClient;
            }

            set
            {
                UnbindArgs x = this;
                // An array of records goes through Extensible.ProcessPciture, while every other
                // setter here uses RegisterPath.
                x.records = Extensible.ProcessPciture(value);
            }
        }

        public string Channel
        {
            get
            {
                // The channel is read back from the stored records, not from any string passed in
                // earlier.
                string payload = Extensible.ClearClient(records);
                return payload;
            }

            set
            {
                UnbindArgs x = this;
                x.records = Extensible.RegisterPath(value);
            }
        }

        public string[] Channels
        {
            get
            {
                string[] payload = Extensible.buz(records);
                return payload;
            }

            set
            {
                UnbindArgs x = this;
                // The names replace the whole array, discarding any records set before.
                x.records = Extensible.RegisterPath(value);
            }
        }
    }
}
