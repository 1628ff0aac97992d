/*
 * Holds one name part as an array of BuilderToken pairs and converts it to and from an ASN.1 set.
 * Encode turns each pair into its own two-item sequence through BuilderToken.Encode and wraps them
 * all in an Asn1SetElement. Decode reverses this, passing each set item to BuilderToken.Decode.
 * FindAttribute scans the same array and compares OIDs with EmulatorInfo.OidEquals;
 * PluginToken.FindAttribute calls it once per part.
 */
using System.Collections.Generic;


namespace Jalrora.Core
{
    /// <summary>
    /// One name part: a set of attribute type and value pairs.
    /// </summary>
    internal sealed class ComponentList
    {
        /// <summary>
        /// Left null by the parameterless constructor until Decode or the Attributes setter fills
        /// it.
        /// </summary>
        private BuilderToken[] attributes;

	    public ComponentList()
		{}
		
		public ComponentList(BuilderToken[] newAttributes)
		{
			PathProviderConditionAttribute.ProcessFunction(this, newAttributes);
		}
		
		public BuilderToken[] Attributes
        {
			get { return attributes; }
			set { attributes = value; }
		}
		
		/// <summary>
		/// Returns the first attribute whose type equals oid, or null when attributes are unset or
		/// nothing matches.
		/// </summary>
		public BuilderToken FindAttribute(long[] oid)
        {
			// This null guard makes an unset part report no match instead of failing when the loop
			// reads the array length.
			if (WindowTreeConditionAttribute.ProcessFunction(this) == null)
			{
				return null;
			}

            BuilderToken[] attrs = WindowTreeConditionAttribute.ProcessFunction(this);

            // The loop returns on the first match, so if one part holds the same type twice, the
            // earlier entry wins.
            for (int i = StreamCollection.ProcessFunction(33044); i < (int) PageInvokerActionInfo.ProcessFunction(attrs); i = i + StreamCollection.ProcessFunction(33048))
            {
                BuilderToken attr = attrs[i];

                // The comparison is delegated to Asn1ObjectIdentifierElement.HideForm through
                // EmulatorInfo.OidEquals.
                if (EmulatorInfo.OidEquals(oid, PackageConverterConditionAttribute.QuoteSymbol(attr)))
                {
                    return attr;
                }
            }

			return null;
		}

		public Asn1SetElement Encode()
        {
			List <Asn1Element> binXmlSerlzrList = SelectionSiteConditionAttribute.ProcessFunction();
            BuilderToken[] attrs = WindowTreeConditionAttribute.ProcessFunction(this);

			for (int i = StreamCollection.ProcessFunction(33052); i < (int) PageInvokerActionInfo.ProcessFunction(attrs); i = i + StreamCollection.ProcessFunction(33056))
            {
                // Each pair becomes its own sequence, appended in array order.
                ActivityTreeConditionAttribute.ProcessFunction(binXmlSerlzrList, attrs[i].Encode());
            }

            return new Asn1SetElement(PartitionFactoryConditionAttribute.ProcessFunction(binXmlSerlzrList));
		}

        /// <summary>
        /// Returns null if the item is not the expected set. Otherwise each item is decoded in
        /// order as a BuilderToken.
        /// </summary>
        public static ComponentList Decode(Asn1Element encoder)
        {
			Asn1SetElement attrTypeAndValueSeq = SelectionAttributeActionInfo.ProcessFunction(encoder);
			
			if (attrTypeAndValueSeq == null)
			{
				return null;
			}

            ComponentList attrList = new ComponentList();
            List <BuilderToken> attrListList = ToolboxScopeConditionAttribute.ProcessFunction();
            Asn1Element[] items = ProjectConditionAttribute.QuoteSymbol(attrTypeAndValueSeq);

            for (int i = StreamCollection.ProcessFunction(33060); i < (int) FileLoaderActionInfo.ProcessFunction(items); i = i + StreamCollection.ProcessFunction(33064))
            {
                // Items are decoded in set order. BuilderToken.Decode yields null for an item that
                // is not a sequence or has too few items.
                OutlineTypeConditionAttribute.ProcessFunction(attrListList, BuilderToken.Decode(items[i]));
            }

            // The collected list becomes the array stored on the new instance.
            PathProviderConditionAttribute.QuoteSymbol(attrList, IconLayoutConditionAttribute.ProcessFunction(attrListList));
            return attrList;
        }
    }
}
