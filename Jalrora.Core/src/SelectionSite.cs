using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// A base class for the packets that carry report blocks.
    /// </summary>
    [ComVisible(true)]
    public abstract class SelectionSite : RtcpPacket
    {
        /// <summary>
        /// Initializes the packet.
        /// </summary>
        protected SelectionSite() { }

        private long _ssr;
        /// <summary>
        /// The synchronization source.
        /// </summary>
        public long SynchronizationSource { get { return this._ssr; } set { this._ssr = value; } }

        private ControlInvoker[] __sf;

        /// <summary>
        /// The first report block.
        /// </summary>
        public new ControlInvoker FirstReportBlock
        {
            get
            {
                var js = TemplateSite.ProcessFunction(this);
                var ysk = js;
                // The first report block is read only when the array exists and holds more
                // elements than the threshold; otherwise null is returned.
                if (ysk != null && (int)PackageAttributeActionInfo.ProcessFunction(ysk) > StreamCollection.ProcessFunction(11992))
                    return ysk[StreamCollection.ProcessFunction(11996)];
                return null;
            }
            set
            {
                // Assigning null resets the report blocks in place of storing a null element.
                if (value == null)
                {
                    CommandInfo.ProcessFunction(this, SymbolFactoryActionInfo.lastName);
                    return;
                }
                var s = this;
                // Setting a block replaces the whole report block array with a new one-element
                // array holding only this block.
                ControlInvoker[] ao = AddinSetActionInfo.ProcessFunction(StreamCollection.ProcessFunction(12000));
                var zts = ao;
                zts[StreamCollection.ProcessFunction(12004)] = value;
                CommandInfo.ProcessFunction(s, zts);
            }
        }

        ///<summary>
        /// Gets/sets the report blocks.
        /// </summary>
        public ControlInvoker[] ReportBlocks { get { return this.__sf; } set { this.__sf = value; } }
    }
}
