/*
 * Holds a modulus and an exponent as byte arrays and converts them to and from a two-integer ASN.1
 * sequence. The Modulus setter stores whatever Pad returns and the getter passes the stored array
 * through Unpad, so the private field and the public property can differ in length. The exponent
 * is stored exactly as given. Decoding assigns through the Modulus setter, so a decoded modulus
 * goes through the same padding as one set directly.
 */
namespace Jalrora.Core
{
	internal sealed class ConditionDictionary
	{
		private byte[] modulus;

		private byte[] exponent;

		public ConditionDictionary()
		{
		}

		public ConditionDictionary(byte[] e, byte[] o)
		{
			this.Modulus = e;
			this.Exponent = o;
		}

		public byte[] Modulus
		{
			get
			{
				byte[] e = ConditionDictionary.Unpad(this.modulus);
				return e;
			}
			set
			{
				ConditionDictionary o = this;
				byte[] p = ConditionDictionary.Pad(value);
				o.modulus = p;
			}
		}

		public byte[] Exponent
		{
			get
			{
				return this.exponent;
			}
			set
			{
				this.exponent = value;
			}
		}

		/// <summary>
		/// The array is shortened only when its size leaves a fixed remainder and the byte at a
		/// fixed index is zero. In every other case the same array instance comes back, not a copy.
		/// </summary>
		private static byte[] Unpad(byte[] e)
		{
			nuint o = FileAttributeConditionAttribute.ProcessFunction(e);

			if ((int)o % StreamCollection.ProcessFunction(33364) == StreamCollection.ProcessFunction(33368))
			{
				if (e[StreamCollection.ProcessFunction(33372)] == 0)
				{
					byte[] p = PathEditor.CloneMenuItem(e, StreamCollection.ProcessFunction(33376));
					e = p;
				}
			}

			return e;
		}

		/// <summary>
		/// Only sizes that are exact multiples of a fixed value are changed. For those it builds a
		/// new array a fixed count longer, writes one fixed byte into it, and passes the input, the
		/// new array, two offsets and the size to PathEditor.bjm. Any other size returns the input
		/// array itself.
		/// </summary>
		private static byte[] Pad(byte[] e)
		{
			nuint p = FileAttributeConditionAttribute.ProcessFunction(e);

			if ((int)p % StreamCollection.ProcessFunction(33380) == 0)
			{
				nuint @as = FileAttributeConditionAttribute.ProcessFunction(e);
				byte[] bi = ActivatorTypeConditionAttribute.ProcessFunction((int)@as + StreamCollection.ProcessFunction(33384));
				byte[] o = bi;
				o[StreamCollection.ProcessFunction(33388)] = (byte)StreamCollection.ProcessFunction(33392);
				byte[] by = e;
				int @do = StreamCollection.ProcessFunction(33396);
				byte[] @if = o;
				int @in = StreamCollection.ProcessFunction(33400);
				nuint @is = FileAttributeConditionAttribute.ProcessFunction(e);
				PathEditor.bjm(by, @do, @if, @in, (int)@is);
				e = o;
			}

			return e;
		}

		/// <summary>
		/// Writes the stored modulus field, which holds Pad's output, not the unpadded value that
		/// the Modulus getter returns.
		/// </summary>
		public Asn1SequenceElement ProcessFunction()
		{
			Asn1Element[] o = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33404));
			Asn1Element[] e = o;
			e[StreamCollection.ProcessFunction(33408)] = new Asn1IntegerElement(this.modulus);
			e[StreamCollection.ProcessFunction(33412)] = new Asn1IntegerElement(this.exponent);
			return new Asn1SequenceElement(e);
		}

		/// <summary>
		/// Returns null for anything that is not a sequence, and for a sequence whose element count
		/// differs from one fixed value, so both extra and missing elements are rejected.
		/// </summary>
		public static ConditionDictionary ProcessFunction(Asn1Element e)
		{
			Asn1SequenceElement @as = OptionsServiceActionInfo.ProcessFunction(e);
			Asn1SequenceElement o = @as;

			if (o == null)
			{
				return null;
			}

			Asn1Element[] bi = ProjectConditionAttribute.QuoteSymbol(o);
			nuint by = FileLoaderActionInfo.ProcessFunction(bi);

			if ((int)by != StreamCollection.ProcessFunction(33416))
			{
				return null;
			}

			ConditionDictionary p = new ConditionDictionary();
			ConditionDictionary @do = p;
			Asn1Element[] @if = ProjectConditionAttribute.QuoteSymbol(o);
			Asn1IntegerElement @in = PluginSetActionInfo.ProcessFunction(@if[StreamCollection.ProcessFunction(33420)]);
			byte[] @is = @in.Bytes;
			@do.Modulus = @is;
			ConditionDictionary on = p;
			Asn1Element[] @or = ProjectConditionAttribute.QuoteSymbol(o);
			Asn1IntegerElement @add = PluginSetActionInfo.ProcessFunction(@or[StreamCollection.ProcessFunction(33424)]);
			byte[] @and = @add.Bytes;
			on.Exponent = @and;
			return p;
		}
	}
}
