/*
 * Holds one maximum message size for a BookmarkLoader subclass and renders it as text. The public
 * constructor, and the static QuoteSymbol factory that parses text with BuilderLoader.blv, both
 * pass the value to MenuStackConditionAttribute. The ProcessFunction override reads the size back
 * through PartitionConverterConditionAttribute, turns it into text with PageContext and appends it
 * to a StringBuilder.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class PaneDictionary : BookmarkLoader
	{
		private long maxMessageSize;

		/// <summary>
		/// Used only by QuoteSymbol, which sets the size after construction.
		/// </summary>
		private PaneDictionary()
		{
		}

		public PaneDictionary(long maxMessageSize)
		{
			MenuStackConditionAttribute.ProcessFunction(this, maxMessageSize);
		}

		public long MaxMessageSize
		{
			get
			{
				return this.maxMessageSize;
			}
			internal set
			{
				this.maxMessageSize = value;
			}
		}

		public static PaneDictionary QuoteSymbol(string text)
		{
			long value = BuilderLoader.blv(text);
			PaneDictionary parameter = new PaneDictionary();
			MenuStackConditionAttribute.QuoteSymbol(parameter, value);
			return parameter;
		}

		internal override string ProcessFunction()
		{
			StringBuilder builder = ViewType.ProcessFunction();
			long size = PartitionConverterConditionAttribute.ProcessFunction(this);
			string sizeText = PageContext.ProcessFunction(ref size);
			PackageTree.ProcessFunction(builder, sizeText);
			string result = MethodTree.ProcessFunction(builder);
			return result;
		}
	}
}
