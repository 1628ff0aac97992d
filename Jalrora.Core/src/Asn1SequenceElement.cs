/*
 * Holds an ordered array of child elements. Encoding concatenates each non-null child's own Encode
 * output in array order. Decoding parses children one after another with Asn1Element.Parse,
 * advancing by the byte count each parse reports.
 */
namespace Jalrora.Core
{
	internal class Asn1SequenceElement : ControlTree
	{
		public Asn1SequenceElement(Asn1Element[] contents)
		{
			Values = contents;
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			// SEQUENCE: universal tag 16, constructed, definite length.
			at = 16;
			tag = 0;
			explicitVal = true;
			c = false;
		}

		public override byte[] EncodeContent()
		{
			OptionsResolver bOut = new OptionsResolver();
			
			foreach (Asn1Element o in Values)
			{
				if (o != null)
				{
					bOut.ProcessFunction(o.Encode());
				}
			}
			
			return bOut.QuoteSymbol();
		}

		public static new Asn1SequenceElement HideForm(byte[] contents)
		{
			var pos = 0;
			var v = new System.Collections.Generic.List<Asn1Element>();
			
			while (pos < contents.Length)
			{
				int numBytes = 0;
				

				Asn1Element obj = Asn1Element.Parse(contents, pos, out numBytes);
				
				// One child that fails to parse makes the whole decode return null rather than a
				// partial sequence.
				if (obj == null)
				{
					return null;
				}
				
				v.Add(obj);
				pos += numBytes;
			}
			
			return new Asn1SequenceElement(v.ToArray());
		}
	}
}
