/*
 * Abstract endpoint contract. GenerateFile takes a ConfigResolver, RemoveServer takes a
 * WindowToken, and QuoteDockingPane comes with and without a QueueSite. Three read-only properties
 * expose state.
 */
using VALMEBEX;
          
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public abstract class VectorSettings : Dynamic 
    {
        public abstract int ProcessFunction { get; }

        public abstract bool QuoteSymbol { get; }
        public abstract bool HideForm { get; }

        // Open
        public abstract void GenerateFile(ConfigResolver args);

        // Send
        public abstract void RemoveServer(WindowToken args);

        // Close
        public abstract void QuoteDockingPane();

        // Close
        public abstract void QuoteDockingPane(QueueSite args);
    }
}
