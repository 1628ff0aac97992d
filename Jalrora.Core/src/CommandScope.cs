using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP "cat" attribute (RFC 4566 section 6): the session category.
    /// </summary>
    [ComVisible(true)]
    public sealed class CommandScope : BookmarkLoader
    {
        private string category;

        public CommandScope(string category)
        {
            if (category == null)
                throw new ArgumentNullException("category");
            this.category = category;
        }

        public string Category
        {
            get { return this.category; }
        }

        public static CommandScope QuoteSymbol(string value)
        {
            return new CommandScope(value);
        }

        internal override string ProcessFunction()
        {
            return this.category;
        }
    }
}
