/*
 * Wraps a Stopwatch created with each instance. The static getter returns Stopwatch.Frequency, the
 * timer's ticks per second, and the other members pass the stopwatch to helper classes and return
 * what those give back.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class XmlFileToken
    {
        private Stopwatch stopwatch;

        public XmlFileToken()
        {
            this.stopwatch = new Stopwatch();
        }

        public static long get_ProcessFunction()
        {
            return Stopwatch.Frequency;
        }

        public long get_QuoteSymbol()
        {
            long ticks = DomainCollection.ProcessFunction(this.stopwatch);
            return ticks;
        }

        public void ProcessFunction()
        {
            PluginService.ProcessFunction(this.stopwatch);
        }

        public void QuoteSymbol()
        {
            NodeManager.ProcessFunction(this.stopwatch);
        }
    }
}
