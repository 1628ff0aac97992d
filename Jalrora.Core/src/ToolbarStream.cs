/*
 * Keeps ActionStream items in a list. The parameterless ProcessFunction returns the item at a
 * fixed index and then passes the list and another fixed index to NodeLoaderConditionAttribute.
 * QuoteSymbol returns the item at its index without touching the list.
 */
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class ToolbarStream
	{
		private List<ActionStream> items = new List<ActionStream>();

		public ToolbarStream()
		{
			this.items = new List<ActionStream>();
		}

		public void ProcessFunction(ActionStream item)
		{
			FormConverterConditionAttribute.ProcessFunction(this.items, item);
		}

		public ActionStream ProcessFunction()
		{
			// Both readers fall back to NodeProviderActionInfo.lastName when the list is null or
			// its count is not above the threshold, so callers must handle that result.
			ActionStream result = NodeProviderActionInfo.lastName;
			if (this.items != null)
			{
				int count = ClientEditorConditionAttribute.ProcessFunction(this.items);
				if (count > StreamCollection.ProcessFunction(15500))
				{
					ActionStream first = PaneStreamConditionAttribute.ProcessFunction(this.items, StreamCollection.ProcessFunction(15504));
					result = first;
					NodeLoaderConditionAttribute.ProcessFunction(this.items, StreamCollection.ProcessFunction(15508));
				}
			}
			return result;
		}

		public ActionStream QuoteSymbol()
		{
			ActionStream result = NodeProviderActionInfo.lastName;
			if (this.items != null)
			{
				int count = ClientEditorConditionAttribute.ProcessFunction(this.items);
				if (count > StreamCollection.ProcessFunction(15512))
				{
					ActionStream first = PaneStreamConditionAttribute.ProcessFunction(this.items, StreamCollection.ProcessFunction(15516));
					result = first;
				}
			}
			return result;
		}

		public int get_ProcessFunction()
		{
			int count = ClientEditorConditionAttribute.ProcessFunction(this.items);
			return count;
		}
	}
}
