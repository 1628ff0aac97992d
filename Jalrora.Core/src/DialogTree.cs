namespace Jalrora.Core
{
    /// <summary>
    /// A request to close a client: the reason text sent to the peer and the callback run when the
    /// close completes or fails.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DialogTree : VALMEBEX.Dynamic
    {
        public DialogTree()
        {
        }

        public DialogTree(string reason)
        {
            Reason = reason;
        }

        /// <summary>
        /// Gets or sets the reason text; may be null.
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the callback run with the result of the close.
        /// </summary>
        public Callback<EmulatorSite> OnComplete { get; set; }
    }
}
