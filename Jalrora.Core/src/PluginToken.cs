/*
 * Represents a name as an ordered array of ComponentList entries and converts it to and from an
 * ASN.1 sequence. FindAttribute walks the entries and returns the first BuilderToken that any
 * entry reports for the requested identifier, so an earlier entry wins over a later one with the
 * same type. Encode appends each entry's own encoding to a list and wraps the list in one
 * sequence. Decode runs ComponentList.Decode on every item of the incoming sequence and hands the
 * collected array to a new instance through a helper.
 */
using System.Collections.Generic;


namespace Jalrora.Core
{
    internal sealed class PluginToken
    {
        private ComponentList[] rdnSequence;
	
		public PluginToken()
		{}
		
		public PluginToken(ComponentList[] newRdnSequence)
		{
			IconOptionsConditionAttribute.ProcessFunction(this, newRdnSequence);
		}
		
		public ComponentList[] RdnSequence
        {
			get { return rdnSequence; }
			set { rdnSequence = value; }
		}
		
		/// <summary>
		/// Gives null when the entry array read back through the helper is null, and also when no
		/// entry holds the identifier.
		/// </summary>
		public BuilderToken FindAttribute(long[] oid)
        {
			if (ActionLayoutConditionAttribute.ProcessFunction(this) == null)
			{
				return null;
			}

            ComponentList[] rdns = ActionLayoutConditionAttribute.ProcessFunction(this);

            // Start, bound and step all come from lookups; the bound is the count reported for the
            // rdns array.
            for (int i = StreamCollection.ProcessFunction(33020); i < (int) AssistantAttributeActionInfo.ProcessFunction(rdns); i = i + StreamCollection.ProcessFunction(33024))
            {
                BuilderToken newInstance = rdns[i].FindAttribute(oid);

                if (newInstance != null)
                {
                    return newInstance;
                }
            }

            return null;
		}
		
		/// <summary>
		/// Each entry encodes itself, so this method only gathers the results into one outer
		/// sequence.
		/// </summary>
		public Asn1Element Encode()
        {
			List <Asn1Element> binXmlSerlzrList = SelectionSiteConditionAttribute.ProcessFunction();
            ComponentList[] rdns = ActionLayoutConditionAttribute.ProcessFunction(this);

            for (int i = StreamCollection.ProcessFunction(33028); i < (int) AssistantAttributeActionInfo.ProcessFunction(rdns); i = i + StreamCollection.ProcessFunction(33032))
            {
                ActivityTreeConditionAttribute.ProcessFunction(binXmlSerlzrList, rdns[i].Encode());
            }

            return new Asn1SequenceElement(PartitionFactoryConditionAttribute.ProcessFunction(binXmlSerlzrList));
		}
		
		public static PluginToken Decode(Asn1Element encoder)
        {
			// Null comes back only when the input is not read as a sequence; a sequence with no
			// items still yields an instance.
			Asn1SequenceElement attrSeqSeq = OptionsServiceActionInfo.ProcessFunction(encoder);
			
			if (attrSeqSeq == null)
			{
				return null;
			}

            PluginToken pdu = new PluginToken();
            List <ComponentList> rdnList = ImageEditorConditionAttribute.ProcessFunction();
            Asn1Element[] items = ProjectConditionAttribute.QuoteSymbol(attrSeqSeq);

            for (int i = StreamCollection.ProcessFunction(33036); i < (int) FileLoaderActionInfo.ProcessFunction(items); i = i + StreamCollection.ProcessFunction(33040))
            {
                // Items are decoded one by one in loop order, and each result goes to the list
                // helper as ComponentList.Decode returns it.
                ReferenceLayoutConditionAttribute.ProcessFunction(rdnList, ComponentList.Decode(items[i]));
            }

            IconOptionsConditionAttribute.QuoteSymbol(pdu, TreeNodeCollectionConditionAttribute.ProcessFunction(rdnList));
            return pdu;
        }
    }
}
