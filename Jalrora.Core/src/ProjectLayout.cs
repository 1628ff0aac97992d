using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Default log target when none is set: every message is accepted and dropped, so logging
    /// costs nothing and never fails.
    /// </summary>
    internal sealed class ProjectLayout : ClientEditor
    {
        protected override void ProcessFunction(ComponentLayout level, string message)
        {
        }

        protected override void ProcessFunction(ComponentLayout level, string message, Exception exception)
        {
        }

        public override void QuoteSymbol(string text)
        {
        }
    }
}
