/*
 * Holds child elements as a set. Encoding refuses an empty set, sorts a copy of the children by
 * the first value each reports from GetTag, then concatenates their encodings. Decoding parses
 * consecutive children like the sequence decoder and keeps them in parsed order.
 */
namespace Jalrora.Core
{
	internal sealed class Asn1SetElement : ControlTree
	{
		public Asn1SetElement()
		{
		}

		public Asn1SetElement(Asn1Element[] contents)
		{
			Values = contents;
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 30;
			tag = 17;
			explicitVal = false;
			c = true;
		}

		public override byte[] EncodeContent()
		{
			if (Values.Length < 1)
			{
				LogManager.Error("A SET must have at least one object.");
				return null;
			}

			// Sorting a new list leaves the Values array in its original order.
			var v = new System.Collections.Generic.List<Asn1Element>();

			foreach (var o in Values)
			{
				v.Add(o);
			}
			
			DriveStream.ProcessFunction<Asn1Element>(v, new MemoryToken<Asn1Element, Asn1Element, FormTree>(HideForm));
			
			var bOut = new OptionsResolver();

			foreach (var o in v)
			{
				if (o != null)
				{
					bOut.ProcessFunction(o.Encode());
				}
			}
			
			return bOut.QuoteSymbol();
		}

	/// <summary>
	/// Nulls are handled before tags are read, so this comparison never calls GetTag on null.
	/// Otherwise a lower first tag value gives AliasToken, a higher one gives
	/// ClauseInitializedConditionAttribute, and equal values give RouteAttribute; for example, 6
	/// against 19 gives AliasToken.
	/// </summary>
	private static FormTree HideForm(Asn1Element a, Asn1Element b)
	{
		if (a == null)
		{
			return FormTree.RuntimeIdAttribute;
		}
		else if (b == null)
		{
			return FormTree.OperatorSymbol;
		}

		int aVal = HideForm(a);
		int bVal = HideForm(b);

		if (aVal < bVal)
			return FormTree.AliasToken;
		if (aVal > bVal)
			return FormTree.ClauseInitializedConditionAttribute;
		return FormTree.RouteAttribute;
	}

		private static int HideForm(Asn1Element o)
		{
			int value = 32;
			int tag = 0;
			bool isConstructed = false;
			bool isExplicit = true;
			o.GetTag(out value, out tag, out isConstructed, out isExplicit);
			return value;
		}

		public static Asn1SetElement HideForm(byte[] contents)
		{
			int pos = 0;
			var v = new System.Collections.Generic.List<Asn1Element>();
			
			while (pos < contents.Length)
			{
				int numBytes = 0;
				

				Asn1Element obj = Asn1Element.Parse(contents, pos, out numBytes);
				
				if (obj == null)
				{
					return null;
				}
				
				v.Add(obj);
				pos += numBytes;
			}

			return new Asn1SetElement(v.ToArray());
		}
	}
}
