/*
 * Represents one extension entry, made of an object identifier, a critical flag and a value byte
 * array, and converts it to and from an ASN.1 sequence. The flag is written only when it is true.
 * The decoder tells the two resulting layouts apart by element count and leaves the flag at its
 * false default for the shorter one. The value is wrapped by SelectionLoader when encoding and
 * read back from its Octets when decoding.
 */
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class SelectionToken
	{
		private long[] extensionId;

		private bool critical;

		private byte[] extensionValue;

		public long[] ExtensionId
		{
			get
			{
				return extensionId;
			}
			set
			{
				extensionId = value;
			}
		}

		public bool Critical
		{
			get
			{
				return critical;
			}
			set
			{
				critical = value;
			}
		}

		public byte[] ExtensionValue
		{
			get
			{
				return extensionValue;
			}
			set
			{
				extensionValue = value;
			}
		}

		public SelectionToken()
		{
		}

		/// <summary>
		/// Chains to the three-argument constructor, with the critical flag computed by comparing a
		/// StreamCollection value with zero.
		/// </summary>
		public SelectionToken(long[] id, byte[] value)
			: this(id, value, StreamCollection.ProcessFunction(33220) != 0)
		{
		}

		public SelectionToken(long[] id, byte[] value, bool isCritical)
		{
			DomainLoaderConditionAttribute.ProcessFunction(this, id);
			MenuItemInfoConditionAttribute.ProcessFunction(this, value);
			DirectoryContextConditionAttribute.ProcessFunction(this, isCritical);
		}

		/// <summary>
		/// The boolean element is appended only when the flag reads true, so a false flag leaves
		/// out the boolean entirely and only the identifier and the value are added.
		/// </summary>
		public Asn1SequenceElement HideForm()
		{
			List<Asn1Element> items = SelectionSiteConditionAttribute.ProcessFunction();
			long[] id = ViewServiceConditionAttribute.ProcessFunction(this);
			ActivityTreeConditionAttribute.ProcessFunction(items, new Asn1ObjectIdentifierElement(id));
			bool isCritical = ComponentInfoConditionAttribute.ProcessFunction(this);
			if (isCritical)
			{
				bool criticalFlag = ComponentInfoConditionAttribute.ProcessFunction(this);
				ActivityTreeConditionAttribute.ProcessFunction(items, new Asn1BooleanElement(criticalFlag));
			}
			byte[] value = DriveSetConditionAttribute.ProcessFunction(this);
			SelectionLoader encodedValue = SelectionLoader.HideForm(value);
			ActivityTreeConditionAttribute.ProcessFunction(items, encodedValue);
			Asn1Element[] elements = PartitionFactoryConditionAttribute.ProcessFunction(items);
			return new Asn1SequenceElement(elements);
		}

		public static SelectionToken HideForm(Asn1Element node)
		{
			Asn1SequenceElement sequence = OptionsServiceActionInfo.ProcessFunction(node);
			if (sequence == null)
			{
				return null;
			}
			// A sequence with fewer elements than a StreamCollection minimum yields null before
			// any element is read.
			int count = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			if (count < StreamCollection.ProcessFunction(33192))
			{
				return null;
			}
			SelectionToken result = new SelectionToken();
			int elementCount = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			// The element count picks the layout. Below a second StreamCollection bound the
			// sequence is read as identifier and value; otherwise it is read as identifier,
			// boolean and value.
			if (elementCount < StreamCollection.ProcessFunction(33196))
			{
				Asn1Element[] idElements = ProjectConditionAttribute.QuoteSymbol(sequence);
				Asn1ObjectIdentifierElement idNode = TemplateContextActionInfo.ProcessFunction(idElements[StreamCollection.ProcessFunction(33200)]);
				long[] id = ViewInfoConditionAttribute.QuoteSymbol(idNode);
				// No critical element is read on this branch, so the flag keeps the bool default
				// of false from the parameterless constructor. This matches how HideForm omits a
				// false flag.
				DomainLoaderConditionAttribute.QuoteSymbol(result, id);
				Asn1Element[] valueElements = ProjectConditionAttribute.QuoteSymbol(sequence);
				SelectionLoader valueNode = PartitionScopeActionInfo.ProcessFunction(valueElements[StreamCollection.ProcessFunction(33204)]);
				byte[] value = valueNode.Octets;
				MenuItemInfoConditionAttribute.QuoteSymbol(result, value);
			}
			else
			{
				Asn1Element[] idElements = ProjectConditionAttribute.QuoteSymbol(sequence);
				Asn1ObjectIdentifierElement idNode = TemplateContextActionInfo.ProcessFunction(idElements[StreamCollection.ProcessFunction(33208)]);
				long[] id = ViewInfoConditionAttribute.QuoteSymbol(idNode);
				DomainLoaderConditionAttribute.QuoteSymbol(result, id);
				Asn1Element[] criticalElements = ProjectConditionAttribute.QuoteSymbol(sequence);
				Asn1BooleanElement criticalNode = NetworkTableActionInfo.ProcessFunction(criticalElements[StreamCollection.ProcessFunction(33212)]);
				bool isCritical = ActionTokenConditionAttribute.QuoteSymbol(criticalNode);
				DirectoryContextConditionAttribute.QuoteSymbol(result, isCritical);
				Asn1Element[] valueElements = ProjectConditionAttribute.QuoteSymbol(sequence);
				SelectionLoader valueNode = PartitionScopeActionInfo.ProcessFunction(valueElements[StreamCollection.ProcessFunction(33216)]);
				byte[] value = valueNode.Octets;
				MenuItemInfoConditionAttribute.QuoteSymbol(result, value);
			}
			return result;
		}
	}
}
