/*
 * Holds a pair of time bounds and converts them to and from an encoded sequence. The instance
 * ProcessFunction builds an element array, encodes each bound through
 * CommandLayout.ProcessFunction and wraps the array in a sequence. The static ProcessFunction
 * reads a sequence back and decodes two of its elements into the bounds of a new instance. Both
 * directions take array sizes and slot positions from StreamCollection.ProcessFunction rather than
 * literals.
 */
namespace Jalrora.Core
{
	/// <summary>
	/// The validity period: not-before followed by not-after.
	/// </summary>
	internal sealed class AssistantFactory
	{
		private CommandLayout notBefore;

		private CommandLayout notAfter;

		public AssistantFactory()
		{
		}

		/// <summary>
		/// Each bound is handed, with this instance, to its own helper rather than written to the
		/// fields here.
		/// </summary>
		public AssistantFactory(CommandLayout e, CommandLayout o)
		{
			WindowStack.QuoteSymbol(this, e);
			ResourceSerializer.QuoteSymbol(this, o);
		}

		public CommandLayout NotBefore
		{
			get
			{
				return this.notBefore;
			}
			set
			{
				this.notBefore = value;
			}
		}

		public CommandLayout NotAfter
		{
			get
			{
				return this.notAfter;
			}
			set
			{
				this.notAfter = value;
			}
		}

		public Asn1SequenceElement ProcessFunction()
		{
			// The array size and both slot indices used below come from StreamCollection.
			Asn1Element[] o = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33568));
			Asn1Element[] e = o;
			Asn1Element[] p = e;
			int @as = StreamCollection.ProcessFunction(33572);
			CommandLayout bi = XmlFileOptions.QuoteSymbol(this);
			// Throws if either bound is null, since ProcessFunction is called on it directly.
			Asn1Element by = bi.ProcessFunction();
			p[@as] = by;
			Asn1Element[] @do = e;
			int @if = StreamCollection.ProcessFunction(33576);
			CommandLayout @in = PaneInvoker.QuoteSymbol(this);
			Asn1Element @is = @in.ProcessFunction();
			@do[@if] = @is;
			return new Asn1SequenceElement(e);
		}

		public static AssistantFactory ProcessFunction(Asn1Element e)
		{
			Asn1SequenceElement @as = OptionsServiceActionInfo.ProcessFunction(e);
			Asn1SequenceElement o = @as;
			
			// Null is returned when OptionsServiceActionInfo yields no sequence.
			if (o == null)
			{
				return null;
			}
			
			Asn1Element[] bi = ProjectConditionAttribute.QuoteSymbol(o);
			nuint by = FileLoaderActionInfo.ProcessFunction(bi);
			
			// Only a minimum element count is checked. A bound that fails to decode is stored as
			// null rather than rejecting the whole period.
			if ((int)by < StreamCollection.ProcessFunction(33580))
			{
				return null;
			}
			
			AssistantFactory p = new AssistantFactory();
			AssistantFactory @do = p;
			Asn1Element[] @if = ProjectConditionAttribute.QuoteSymbol(o);
			// Each bound is decoded independently from its own slot of the element array.
			CommandLayout @in = CommandLayout.ProcessFunction(@if[StreamCollection.ProcessFunction(33584)]);
			WindowStack.ProcessFunction(@do, @in);
			AssistantFactory @is = p;
			Asn1Element[] on = ProjectConditionAttribute.QuoteSymbol(o);
			CommandLayout @or = CommandLayout.ProcessFunction(on[StreamCollection.ProcessFunction(33588)]);
			ResourceSerializer.ProcessFunction(@is, @or);
			return p;
		}
	}
}
