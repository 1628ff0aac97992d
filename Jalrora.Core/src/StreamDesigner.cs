/*
 * Holds a host candidate, an array of server addresses and a cursor into it, plus callbacks for
 * success, failure and completion that carry BitmapList, FormResolver and DiskAttribute. The
 * constructor checks both arguments for null before passing them to static helpers.
 * get_ClearClient checks the cursor against the array and returns the current address or null.
 * Compared with QueueTable, it has no credential arrays and no string getters.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class StreamDesigner : VALMEBEX.Dynamic
    {
        #region Fields
        private HostCandidate hostCandidate;
        private int index;
        private TransportAddress[] serverAddresses;
        private Callback<BitmapList> onSuccess;
        private Callback<FormResolver> onFailure;
        private Callback<DiskAttribute> onComplete;
        #endregion
        #region Constructor/destructor
        public StreamDesigner(HostCandidate hostCandidate, TransportAddress[] serverAddresses)
        {
            // The null checks use the same ToolboxLoader values as QueueTable's first two checks,
            // so both classes report the same text for these errors.
            if (hostCandidate == null)
            {
                String message = ToolboxLoader.ProcessFunction(40787);
                throw new Exception(message);
            }
            if (serverAddresses == null)
            {
                String message = ToolboxLoader.ProcessFunction(40846);
                throw new Exception(message);
            }
            // The helpers run addresses first and host candidate second, the reverse of the
            // null-check order. An empty array passes.
            ViewQueueConditionAttribute.ProcessFunction(this, serverAddresses);
            ToolbarEventArgsConditionAttribute.ProcessFunction(this, hostCandidate);
        }
        #endregion
        #region Properties
        public HostCandidate HostCandidate
        {
            get { return hostCandidate; }
            set { hostCandidate = value; }
        }
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public TransportAddress[] ServerAddresses
        {
            get { return serverAddresses; }
            set { serverAddresses = value; }
        }
        /// <summary>
        /// Example: with two addresses, cursor 0 or 1 returns that address and cursor 2 returns
        /// null. The cursor and the array are read through helpers, not directly from the fields.
        /// </summary>
        public TransportAddress get_ClearClient()
        {
            int currentIndex = DockingPaneScopeConditionAttribute.ProcessFunction(this);
            TransportAddress[] addresses = FileEventArgsConditionAttribute.ProcessFunction(this);
            UIntPtr length = OutlineCollectionActionInfo.ProcessFunction(addresses);
            if (currentIndex < (int)length)
            {
                TransportAddress[] currentAddresses = FileEventArgsConditionAttribute.ProcessFunction(this);
                // The cursor is read a second time through the helper before indexing.
                int position = DockingPaneScopeConditionAttribute.ProcessFunction(this);
                return currentAddresses[position];
            }
            return null;
        }
        public Callback<BitmapList> OnSuccess
        {
            get { return onSuccess; }
            set { onSuccess = value; }
        }
        public Callback<FormResolver> OnFailure
        {
            get { return onFailure; }
            set { onFailure = value; }
        }
        /// <summary>
        /// Completion carries a DiskAttribute, which holds the server address and host candidate.
        /// </summary>
        public Callback<DiskAttribute> OnComplete
        {
            get { return onComplete; }
            set { onComplete = value; }
        }
        #endregion
    }
}
