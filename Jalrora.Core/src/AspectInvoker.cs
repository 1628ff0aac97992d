/*
 * Binds a Callback<object> delegate to one state object so the pair can be kept and run later:
 * ProcessFunction passes the current State to the current Callback.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Wrapper for a callback method together with its state
    /// </summary>
    [ComVisible(true)]
    public sealed class AspectInvoker
    {
        public AspectInvoker(Callback<object> callback, object state)
        {
            this.Callback = callback;
            this.State = state;
        }

        public Callback<object> Callback { get; set; }

        public object State { get; set; }

        public void ProcessFunction()
        {
            // With no Callback set, ProcessFunction returns without effect; a null State is passed
            // along as is.
            if (this.Callback != null)
            {
                Callback<object> callback = this.Callback;
                object state = this.State;
                callback(state);
            }
        }
    }
}
