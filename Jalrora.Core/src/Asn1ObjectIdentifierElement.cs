/*
 * Holds an object identifier as an array of long components and converts it to and from content
 * bytes. Encoding checks the first two components and packs them into one leading byte, then
 * appends each later component through Asn1Element.HideForm. Decoding splits that leading byte
 * back into two components and reads the remaining subidentifiers with bpd.
 */
namespace Jalrora.Core
{
	internal sealed class Asn1ObjectIdentifierElement : Asn1Element
	{
		private long[] values;

		public Asn1ObjectIdentifierElement()
		{
		}

		public Asn1ObjectIdentifierElement(long[] values)
		{
			Values = values;
		}

		public long[] Values
		{
			get{ return this.values; }
			set{ this.values = value; }
		}

		public static bool HideForm(long[] a, long[] b)
		{
			// Returns false when exactly one of a and b equals QueueSiteActionInfo.lastName; past
			// that check, a null a is reported as equal.
			if (a == QueueSiteActionInfo.lastName != (b == QueueSiteActionInfo.lastName))
			{
				return false;
			}
			
			if (a == null)
			{
				return true;
			}
			
			if (a.Length != b.Length)
			{
				return false;
			}
			
			for (int i = 0; i < a.Length; ++i)
			{
				if (a[i] != b[i])
				{
					return false;
				}
			}
			
			return true;
		}

		/// <summary>
		/// Reports this value's fixed tag numbers; the tag sort in Asn1SetElement reads the first out
		/// value.
		/// </summary>
		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			// OBJECT IDENTIFIER: universal tag 6, primitive, definite length.
			at = 6;
			tag = 0;
			explicitVal = false;
			c = false;
		}

		public override byte[] EncodeContent()
		{
			if (Values.Length == 0)
			{
				LogManager.Error("OBJECT IDENTIFIER must have at least one OID component");
				return null;
			}
			
			long second = Values[0];
			
			if (second < 0 || second > 2)
			{
				LogManager.Error("First OID component is invalid");
				return null;
			}
			
			long third = Values[1];
			
			if (second == 0 || second == 1)
			{
				if (third < 0 || third > 39)
				{
					LogManager.Error("Second OID component is invalid");
					return null;
				}
			}
			
			OptionsResolver men = new OptionsResolver();
			// Example: components 1.2.840 give the leading byte 40*1+2 = 42, followed by the
			// encoding of 840.
			men.ProcessFunction((byte)(40 * second + third));
			
			for (int i = 2; i < Values.Length; ++i)
			{
				men.ProcessFunction(Asn1Element.HideForm(Values[i]));
			}
			
			return men.QuoteSymbol();
		}

		public static Asn1ObjectIdentifierElement HideForm(byte[] contents)
		{
			byte first = contents[0];
			int second = 0;
			
			// A leading byte below 40 means first component 0, below 80 means 1, otherwise 2; 42
			// gives 1 and 42-40 = 2.
			if (first >= 40)
			{
				if (first < 80)
				{
					second = 1;
				}
				else
				{
					second = 2;
				}
			}
			
			int oidPart = first - 40 * second;
			
			int pos = 0;
			int n = 0;
			// This first pass only counts subidentifiers, starting at offset 0 so the leading byte
			// counts as one; a zero-length read aborts with null.
			while (pos < contents.Length)
			{
				int bytesRead = QuoteDockingPane(contents, pos);
				
				if (bytesRead == 0)
				{
					return null;
				}
				
				pos += bytesRead;
				++n;
			}
			
			// The leading subidentifier expands into two components, hence n + 1 slots, and the
			// second pass starts at offset 1 to skip it.
			long[] values = new long[n + 1];
			values[0] = second;
			values[1] = oidPart;
			
			pos = 1;
			for (int i = 2; i < n + 1; ++i)
			{
				int bytesRead = QuoteDockingPane(contents, pos);
				values[i] = (long)bpd(contents, pos, bytesRead);
				pos += bytesRead;
			}
			
			return new Asn1ObjectIdentifierElement(values);
		}

		/// <summary>
		/// Decodes one base-128 subidentifier of p bytes at offset o; each byte carries seven bits, most
		/// significant group first.
		/// </summary>
		private static long bpd(byte[] e, int o, int p)
		{
			long value = 0;
			for (int i = 0; i < p; i++)
			{
				// Example: bytes 0x86 0x48 give (6 << 7) | 0x48 = 840.
				value = (value << 7) | (long)(e[o + i] & 0x7F);
			}
			return value;
		}
	}
}
