/*
 * Holds the failure data for a bind call. All four public views (one record, the record array, one
 * channel and the channel array) are computed on each read from the single internal records array
 * through Extensible helpers. None of them has a setter, so only assembly code writing the field
 * or IsRebind can shape what this object reports.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    using Extensible = VALMEBEX.WebSync.Extensible;

    /// <summary>
    /// Failure result for BindArgs; it exposes read-only views over the records that were
    /// involved.
    /// </summary>
    [ComVisible(true)]
    public sealed class FileInfo : VectorList
    {
        /// <summary>
        /// Assembly code writes this field directly because no public setter exists, and each
        /// getter rereads it every time.
        /// </summary>
        internal VALMEBEX.WebSync.Record[] records;
        private bool isRebind;

        public FileInfo()
        {
        }

        /// <summary>
        /// Derived through Extensible.bva from the array, just as in BindArgs.
        /// </summary>
        public VALMEBEX.WebSync.Record Record
        {
            get
            {
                VALMEBEX.WebSync.Record privateHost = Extensible.bva(records);
                return privateHost;
            }
        }

        public VALMEBEX.WebSync.Record[] Records
        {
            get
            {
                VALMEBEX.WebSync.Record[] iconType = Extensible.RegisterPath(records);
                return iconType;
            }
        }

        /// <summary>
        /// The channel is derived from the stored records on each read and is not kept as a
        /// separate string.
        /// </summary>
        public string Channel
        {
            get
            {
                string payload = Extensible.ClearClient(records);
                return payload;
            }
        }

        public string[] Channels
        {
            get
            {
                string[] filed = Extensible.buz(records);
                return filed;
            }
        }

        public bool IsRebind
        {
            get
            {
                return isRebind;
            }

            internal set
            {
                isRebind = value;
            }
        }
    }
}
