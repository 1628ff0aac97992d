/*
 * Wraps one text value and maps it to and from four ASN.1 string element kinds. Each To method
 * reads the text through AspectContextConditionAttribute.QuoteSymbol and wraps it in one kind:
 * UTF8String, PrintableString, BookmarkEventArgs or ActionAttribute. Decode tries those kinds in a
 * fixed order and keeps only the text, so the form it came in is not kept.
 * BuilderToken.DecodeValue and GetValueText build on Decode and treat null as no match.
 */
using System;


namespace Jalrora.Core
{
    /// <summary>
    /// Holds the text of a directory string whatever its encoded form. The To methods choose the
    /// form when encoding.
    /// </summary>
    internal sealed class DirectoryScope
    {
        /// <summary>
        /// Only the text is stored. Re-encoding therefore needs the caller to pick a To method, and
        /// that choice may differ from the form that was decoded.
        /// </summary>
        private String stringValue;

        public DirectoryScope()
		{}

        public DirectoryScope(String newValue)
        {
            // The value is stored through a helper instead of being assigned directly.
            StubServiceConditionAttribute.ProcessFunction(this, newValue);
        }

        public String Value
		{
			get { return this.stringValue; }
			set { this.stringValue = value; }
		}
		
		public Asn1Element ToContextSerializer()
        {
            String tsCode = AspectContextConditionAttribute.QuoteSymbol(this);
            // Under ASN.1, UTF8String can carry any Unicode text.
            return new Asn1Utf8StringElement(tsCode);
        }

        public Asn1Element ToGroupOptions()
        {
            String tsCode = AspectContextConditionAttribute.QuoteSymbol(this);
            // ASN.1 limits PrintableString to a small character set, so this form suits only text
            // within it.
            return new Asn1PrintableStringElement(tsCode);
        }

        public Asn1Element ToBookmarkEventArgs()
        {
            String tsCode = AspectContextConditionAttribute.QuoteSymbol(this);
            return new BookmarkEventArgs(tsCode);
        }

        public Asn1Element ToActionAttribute()
        {
            String tsCode = AspectContextConditionAttribute.QuoteSymbol(this);
            return new ActionAttribute(tsCode);
        }
        
		/// <summary>
		/// Tries the four string forms in turn and returns the first match. It returns null if none
		/// match, so callers must check.
		/// </summary>
		public static DirectoryScope Decode(Asn1Element encoder)
        {
            // Each conversion attempt gives null when the element is another kind, and that null
            // is what lets the chain fall through to the next form.
            Asn1Utf8StringElement encoding = DockingPaneQueueActionInfo.ProcessFunction(encoder);

            if (encoding != null)
            {
                return new DirectoryScope(XmlFileTreeConditionAttribute.QuoteSymbol(encoding));
            }
            
            Asn1PrintableStringElement encodingRef = TreeNodeTypeActionInfo.ProcessFunction(encoder);

            if (encodingRef != null)
            {
                return new DirectoryScope(AssistantContextConditionAttribute.QuoteSymbol(encodingRef));
            }

            BookmarkEventArgs encodingSeq = PluginLayoutActionInfo.ProcessFunction(encoder);

            if (encodingSeq != null)
            {
                return new DirectoryScope(WindowQueueConditionAttribute.QuoteSymbol(encodingSeq));
            }

            ActionAttribute encodingSeqRef = ActivatorInvokerActionInfo.ProcessFunction(encoder);

            if (encodingSeqRef != null)
            {
                return new DirectoryScope(ActivityListConditionAttribute.QuoteSymbol(encodingSeqRef));
            }
            
            // Reached only when none of the four kinds matched.
            return null;
        }
    }
}
