/*
 * Holds an array of SelectionToken extension records and maps it to and from an ASN.1 sequence
 * whose children are the encoded records, in loop order.
 */
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class ProjectDesigner
	{
		private SelectionToken[] extensions;

		public SelectionToken[] Extensions
		{
			get
			{
				return extensions;
			}
			set
			{
				extensions = value;
			}
		}

		public ProjectDesigner()
		{
		}

		public ProjectDesigner(SelectionToken[] extensionArray)
		{
			AspectLoaderConditionAttribute.ProcessFunction(this, extensionArray);
		}

		/// <summary>
		/// Each record the loop visits is encoded with its instance HideForm and appended to the
		/// list. The list then becomes the element array of the returned sequence.
		/// </summary>
		public Asn1SequenceElement ProcessFunction()
		{
			List<Asn1Element> items = SelectionSiteConditionAttribute.ProcessFunction();
			SelectionToken[] extensionArray = MemoryServiceConditionAttribute.ProcessFunction(this);
			for (int i = StreamCollection.ProcessFunction(33224); i < (int)SelectionSerializerActionInfo.ProcessFunction(extensionArray); i += StreamCollection.ProcessFunction(33228))
			{
				SelectionToken extension = extensionArray[i];
				Asn1SequenceElement encoded = extension.HideForm();
				ActivityTreeConditionAttribute.ProcessFunction(items, encoded);
			}
			Asn1Element[] elements = PartitionFactoryConditionAttribute.ProcessFunction(items);
			return new Asn1SequenceElement(elements);
		}

		/// <summary>
		/// Unlike the other decoders here, this one checks no element count; only a node that does
		/// not convert to a sequence yields null. Each child is decoded with
		/// SelectionToken.HideForm, and its result, which is null for a malformed child, is handed
		/// to the list helper unchanged.
		/// </summary>
		public static ProjectDesigner ProcessFunction(Asn1Element node)
		{
			Asn1SequenceElement sequence = OptionsServiceActionInfo.ProcessFunction(node);
			if (sequence == null)
			{
				return null;
			}
			ProjectDesigner result = new ProjectDesigner();
			List<SelectionToken> list = ControlStreamConditionAttribute.ProcessFunction();
			Asn1Element[] elements = ProjectConditionAttribute.QuoteSymbol(sequence);
			for (int i = StreamCollection.ProcessFunction(33232); i < (int)FileLoaderActionInfo.ProcessFunction(elements); i += StreamCollection.ProcessFunction(33236))
			{
				Asn1Element element = elements[i];
				SelectionToken item = SelectionToken.HideForm(element);
				OutlineInvokerConditionAttribute.ProcessFunction(list, item);
			}
			SelectionToken[] extensionArray = MemoryFactoryConditionAttribute.ProcessFunction(list);
			AspectLoaderConditionAttribute.QuoteSymbol(result, extensionArray);
			return result;
		}
	}
}
