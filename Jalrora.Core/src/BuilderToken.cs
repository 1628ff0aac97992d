/*
 * Holds one name attribute as an object identifier, given as an array of long arcs, together with
 * the encoded bytes of its value, and converts it to and from an ASN.1 sequence element. Encode
 * fills a sequence with an object identifier element and the parsed value bytes. Decode reads the
 * two items back out of a sequence. DecodeValue parses the value bytes and hands the element to
 * DirectoryScope.Decode, and GetValueText builds on it, so both give null when parsing yields
 * null.
 */
using System;


namespace Jalrora.Core
{
    internal sealed class BuilderToken
    {
        /// <summary>
        /// Arcs of the attribute type, for example { 2, 5, 4, 3 } as held in
        /// EmulatorInfo.GenerateFile.
        /// </summary>
        private long[] attributeType;
        private Byte[] attributeValue;
	
		public BuilderToken()
		{}
		
		/// <summary>
		/// Both arguments go through helper calls rather than straight into the fields; the
		/// parameterless constructor leaves both fields null.
		/// </summary>
		public BuilderToken(long[] newAttributeType, Byte[] newAttributeValue)
		{
			MemoryResolverConditionAttribute.ProcessFunction(this, newAttributeType);
			ContextInfoConditionAttribute.ProcessFunction(this, newAttributeValue);
		}
		
		public long[] AttributeType
		{
			get { return attributeType; }
			set { attributeType = value; }
		}
		
		public Byte[] AttributeValue
		{
			get { return attributeValue; }
			set { attributeValue = value; }
		}
		
		/// <summary>
		/// Returns null without calling DirectoryScope.Decode when Asn1Element.Parse yields null
		/// for the bytes.
		/// </summary>
		public DirectoryScope DecodeValue()
        {
            Byte[] decodedData = ConnectionStackConditionAttribute.ProcessFunction(this);
            Asn1Element generalString = Asn1Element.Parse(decodedData);

            if (generalString != null)
            {
                return DirectoryScope.Decode(generalString);
            }
            
            return null;
		}
		
		public String GetValueText()
		{
		    DirectoryScope cs = this.DecodeValue();

		    if (cs != null)
		    {
                return AspectContextConditionAttribute.ProcessFunction(cs);
            }
            
            return null;
		}
		
		public Asn1SequenceElement Encode()
		{
            // The array length and both slot indexes are looked up, so the layout of the sequence
            // follows those values.
            Asn1Element[] binXmlSerlzr = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(32996));
            
            binXmlSerlzr[StreamCollection.ProcessFunction(33000)] = new Asn1ObjectIdentifierElement(PackageConverterConditionAttribute.ProcessFunction(this));
            binXmlSerlzr[StreamCollection.ProcessFunction(33004)] = Asn1Element.Parse(ConnectionStackConditionAttribute.ProcessFunction(this));

            return new Asn1SequenceElement(binXmlSerlzr);
		}
		
		public static BuilderToken Decode(Asn1Element encoder)
        {
            Asn1SequenceElement attrSeq = OptionsServiceActionInfo.ProcessFunction(encoder);
			
			if (attrSeq == null)
			{
				return null;
			}
			
			Asn1Element[] items = ProjectConditionAttribute.QuoteSymbol(attrSeq);
			
			// Sequences with fewer items than the looked-up minimum give null before any item is
			// indexed.
			if ((int) FileLoaderActionInfo.ProcessFunction(items) < StreamCollection.ProcessFunction(33008))
			{
				return null;
			}
			
			BuilderToken newInstance = new BuilderToken ();
			
			Asn1ObjectIdentifierElement typeEncoding = TemplateContextActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(attrSeq)[StreamCollection.ProcessFunction(33012)]);
			MemoryResolverConditionAttribute.QuoteSymbol(newInstance, ViewInfoConditionAttribute.QuoteSymbol(typeEncoding));
            // The value item is encoded back to bytes, so the new instance keeps raw encoding
            // rather than the parsed element.
            ContextInfoConditionAttribute.QuoteSymbol(newInstance, ProjectConditionAttribute.QuoteSymbol(attrSeq)[StreamCollection.ProcessFunction(33016)].Encode());

            return newInstance;
        }
    }
}
