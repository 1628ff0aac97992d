using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP "keywds" attribute (RFC 4566 section 6): session keywords.
    /// </summary>
    [ComVisible(true)]
    public sealed class DirectoryEditor : BookmarkLoader
    {
        private string keywords;

        public DirectoryEditor(string keywords)
        {
            if (keywords == null)
                throw new ArgumentNullException("keywords");
            this.keywords = keywords;
        }

        public string Keywords
        {
            get { return this.keywords; }
        }

        public static DirectoryEditor QuoteSymbol(string value)
        {
            return new DirectoryEditor(value);
        }

        internal override string ProcessFunction()
        {
            return this.keywords;
        }
    }
}
