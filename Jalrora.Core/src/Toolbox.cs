using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP "tool" attribute (RFC 4566 section 6): the name and version of the tool that made the description.
    /// </summary>
    [ComVisible(true)]
    public sealed class Toolbox : BookmarkLoader
    {
        private string tool;

        public Toolbox(string tool)
        {
            if (tool == null)
                throw new ArgumentNullException("tool");
            this.tool = tool;
        }

        public string Tool
        {
            get { return this.tool; }
        }

        public static Toolbox QuoteSymbol(string value)
        {
            return new Toolbox(value);
        }

        internal override string ProcessFunction()
        {
            return this.tool;
        }
    }
}
