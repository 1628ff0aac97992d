/*
 * Models the SDP keywds attribute as an unchanging keyword string: QuoteSymbol builds one from a
 * value and ProcessFunction gives the value text back. Also holds a shared group queue slot and
 * reads an encoding name.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>The directory editor action information.</summary>
    internal sealed class DirectoryEditorActionInfo
    {
        internal static GroupQueue lastName;
    }

    /// <summary>The directory editor condition attribute.</summary>
    internal sealed class DirectoryEditorConditionAttribute
    {
        protected internal static readonly DirectoryEditorConditionAttribute lastName;
        internal static readonly DirectoryEditorConditionAttribute nameHeader;

        internal static string ProcessFunction(PluginScope e)
        {
            return e.EncodingName;
        }
    }

    /// <summary>
    /// SDP "keywds" attribute (RFC 4566 section 6): session keywords.
    /// </summary>
    [ComVisible(true)]
    public sealed class DirectoryEditor : BookmarkLoader
    {
        /// <summary>
        /// Set only in the constructor, so a DirectoryEditor never changes its keywords.
        /// </summary>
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

        /// <summary>
        /// Does no trimming or splitting, so QuoteSymbol(x).ProcessFunction() returns x; a null
        /// value throws ArgumentNullException from the constructor.
        /// </summary>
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
