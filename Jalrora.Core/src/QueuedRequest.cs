using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// One queued request of the client: the message to send, the callback that gets the reply,
    /// and named state (such as the request arguments) that travels to that callback.
    /// </summary>
    internal class QueuedRequest : VALMEBEX.Dynamic
    {
        public VALMEBEX.WebSync.Message Message { get; set; }

        public Callback<RequestResult> Callback { get; set; }

        /// <summary>
        /// A copy of the named state.
        /// </summary>
        internal Dictionary<string, object> PooledBind() => DynamicProperties;
    }
}
