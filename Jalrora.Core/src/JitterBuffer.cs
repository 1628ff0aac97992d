using System;
using System.Linq;

namespace Jalrora.Core
{
    /// <summary>
    /// A variable-size circular priority buffer.
    /// </summary>
    internal sealed class JitterBuffer
    {
        private PluginConverter<ToolbarHelper> _pq;

        private int _emptyPulls;

        /// <summary>
        /// The last delivered sequence number starts at a sentinel value, so the late-packet check
        /// stays off until a packet has been pulled.
        /// </summary>
        private int _lseq = StreamCollection.ProcessFunction(12248);
        private bool _wrap_allowed;

        private string _name;

        /// <summary>
        /// Initializes the buffer with its capacity.
        /// </summary>
        public JitterBuffer(int capacity)
        {
            // Packets are ordered by sequence number, so Peek always yields the lowest pending
            // number.
            this._pq = new PluginConverter<ToolbarHelper>(new MemoryToken<ToolbarHelper, ToolbarHelper, FormTree>(remoteSeq_less_than));
            MenuDesigner.ProcessFunction(this, capacity);
            JitterBuffer Me = this;
            var text = ToolboxLoader.ProcessFunction(25708);
            PageCollection.ProcessFunction(Me, text);
        }

        private int _internal_capacity;

        /// <summary>
        /// The name of the buffer.
        /// </summary>
        public string Name
        {
        	get
        	{
            return this._name;                
			}
			set
			{
         this._name = value;                
			}
        }

        /// <summary>
        /// Gets/sets the maximum number of packets to be held by this buffer.
        /// </summary>
        /// <returns>The max size of this buffer.</returns>
        public int MaxDepth
        {
        	get
        	{
            return this._internal_capacity;                
			}
			internal set
			{
         this._internal_capacity = value;                
			}
        }

        /// <summary>
        /// Inserts the packet into the buffer, performing a trim
        /// to stay within the MaxDepth.
        /// </summary>
        /// <returns> When this method returns a value of "false" the packet is too
        /// old (arrived too late) and was not inserted in the queue.</returns>
        public bool InsertPacket(ToolbarHelper Pkt)
        {
            // The late check runs only after a sequence number has been delivered; a packet that
            // is not ahead of the last one is dropped and reported.
            if (this._lseq >= StreamCollection.ProcessFunction(12136))
            {
                var ssn = PackageService.ProcessFunction(Pkt);
                var remote = ssn.SequenceNumber;
                var diff = JitterBuffer.SequenceDifference(remote, this._lseq);
                if (diff <= StreamCollection.ProcessFunction(12140))
                {
                    var stringTransmitted = ToolboxLoader.ProcessFunction(25564);
                    var stringReceived = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(12144));
                    stringReceived[StreamCollection.ProcessFunction(12148)] = ConditionToken.ProcessFunction(this);
                    LogManager.Debug(stringTransmitted, stringReceived);

                    return StreamCollection.ProcessFunction(12152) != 0;
                }
            }

            // Duplicates are detected by equal sequence numbers, not by reference.
            var isAlreadyQueued = this._pq.Contains(Pkt);
            if (isAlreadyQueued)
            {
                var strErrorMessage = ToolboxLoader.ProcessFunction(25635);
                var strErrorReceived = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(12156));
                strErrorReceived[StreamCollection.ProcessFunction(12160)] = ConditionToken.ProcessFunction(this);
                LogManager.Debug(strErrorMessage, strErrorReceived);

                return StreamCollection.ProcessFunction(12164) != 0;
            }

            var queuedCount = this._pq.Count;
            var managerMaxDepth = ClientResolver.ProcessFunction(this);
            // When the buffer is full, the oldest pending packet is pulled and discarded to make
            // room, so the newest arrival is always kept.
            if (queuedCount >= managerMaxDepth)
            {
                var discardPacket = this.PullPacket();
            }

            this._pq.Enqueue(Pkt);
            return StreamCollection.ProcessFunction(12168) != 0;
        }

        /// <summary>
        /// Tries to pull a valid packet.
        /// </summary>
        /// <returns>
        /// Returns Nothing when the buffer returns no packet.
        /// </returns>
        public ToolbarHelper PullPacket()
        {
            var pkt = this._pq.Peek();
            var stop = (byte)StreamCollection.ProcessFunction(12172) != 0;

            if (pkt == null)
            {
                // Repeated empty pulls beyond the maximum depth reset the last sequence number, so
                // after a long gap the next packet is accepted as a fresh start.
                this._emptyPulls = this._emptyPulls + StreamCollection.ProcessFunction(12176);
                if (this._emptyPulls > ClientResolver.ProcessFunction(this))
                    this._lseq = StreamCollection.ProcessFunction(12180);
                return null;
            }

            // The expected next number is the last one plus one, masked to the sequence range, so
            // it wraps back to zero at the top of the range.
            var max_seq = (this._lseq + StreamCollection.ProcessFunction(12184)) & StreamCollection.ProcessFunction(12188);

            var g = PackageService.ProcessFunction(pkt);
            var seq = g.SequenceNumber;
            var rseq = seq;

            // Check for overflow.
            // uint.MaxValue to zero is +1
            if (this._lseq >= StreamCollection.ProcessFunction(12192) && rseq != max_seq)
            {
                var countNow = this._pq.Count;

                if (countNow <= StreamCollection.ProcessFunction(12196))
                {
                    if (this._wrap_allowed)
                        this._wrap_allowed = StreamCollection.ProcessFunction(12200) != 0;
                    else
                        stop = (byte)StreamCollection.ProcessFunction(12204) != 0;
                }
            }

            // Delivering a packet records its number as the last sequence, which the late check in
            // InsertPacket then compares against.
            if (stop)
            {
                this._lseq = rseq;
                this._emptyPulls = 0;
                var aPkt = this._pq.Dequeue();
                return aPkt;
            }

            // Holding a packet back allows one later out-of-order delivery.
            this._wrap_allowed = StreamCollection.ProcessFunction(12208) != 0;
            return null;
        }

        /// <summary>
        ///  Compares two packet's sequence numbers.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        internal static FormTree remoteSeq_less_than(ToolbarHelper a, ToolbarHelper b)
        {
            // Null ranks on one fixed side of any packet, so a null entry never causes a throw
            // during comparison.
            if (a == null)
                return (FormTree)StreamCollection.ProcessFunction(12212);
            if (b == null)
                return (FormTree)StreamCollection.ProcessFunction(12216);

            var g = PackageService.ProcessFunction(a);
            var seq1 = g.SequenceNumber;
            var seq_a = seq1;

            var c = PackageService.ProcessFunction(b);
            var seq2 = c.SequenceNumber;
            var seq_b = seq2;

            // The comparison is plain numeric and ignores wrap-around, so a number just after the
            // wrap sorts before one just below the top of the range.
            if (seq_a < seq_b)
            {
                return (FormTree)StreamCollection.ProcessFunction(12220);
            }
            if (seq_a > seq_b)
            {
                return (FormTree)StreamCollection.ProcessFunction(12224);
            }
            return (FormTree)StreamCollection.ProcessFunction(12228);
        }

        /// <summary>
        /// Gets the difference between two sequence numbers, allowing for wrap-around.
        /// </summary>
        /// <param name="uiFarSSN1"></param>
        /// <param name="uiFarSSN2"></param>
        /// <returns></returns>
        internal static int SequenceDifference(int uiFarSSN1, int uiFarSSN2)
        {
            // A raw difference outside half the range is folded back by the range size, so a
            // number just past the wrap counts as ahead and not far behind.
            var iDiff = uiFarSSN1 - uiFarSSN2;
            if (iDiff < StreamCollection.ProcessFunction(12232))
            {
                iDiff = iDiff + StreamCollection.ProcessFunction(12236);
            }
            else if (iDiff > StreamCollection.ProcessFunction(12240))
            {
                iDiff = iDiff - StreamCollection.ProcessFunction(12244);
            }
            return iDiff;
        }
    }
}
