using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Default log target when none is set: every message is accepted and dropped, so logging
    /// costs nothing and never fails.
    /// </summary>
    internal sealed class ProjectLayout : Logger
    {
        protected override void ProcessFunction(LogLevel level, string message)
        {
        }

        protected override void ProcessFunction(LogLevel level, string message, Exception exception)
        {
        }

        public override void QuoteSymbol(string text)
        {
        }
    }
}
