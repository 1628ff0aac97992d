/*
 * Holds an algorithm identifier and raw public-key bytes and converts them to and from a
 * two-element ASN.1 sequence; X509TbsCertificate uses it for its subject public key info.
 * ProcessFunction() puts the algorithm's own sequence first and the key bytes, wrapped by
 * MenuLoader.HideForm, second. The static ProcessFunction reads the same two positions back and
 * stores them through VectorDictionary and VectorTable.
 */
namespace Jalrora.Core
{
	internal sealed class WindowStream
	{
		private X509AlgorithmIdentifier algorithm;

		private byte[] subjectPublicKey;

		public WindowStream()
		{
		}

		public X509AlgorithmIdentifier Algorithm
		{
			get
			{
				return this.algorithm;
			}
			set
			{
				this.algorithm = value;
			}
		}

		public byte[] SubjectPublicKey
		{
			get
			{
				return this.subjectPublicKey;
			}
			set
			{
				this.subjectPublicKey = value;
			}
		}

		/// <summary>
		/// Encoding calls a method on the algorithm value from AddinSiteConditionAttribute, so it
		/// throws if that value is null.
		/// </summary>
		public Asn1SequenceElement ProcessFunction()
		{
			Asn1Element[] o = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33428));
			Asn1Element[] e = o;
			Asn1Element[] p = e;
			int @as = StreamCollection.ProcessFunction(33432);
			X509AlgorithmIdentifier bi = AddinSiteConditionAttribute.ProcessFunction(this);
			Asn1SequenceElement by = bi.ProcessFunction();
			p[@as] = by;
			Asn1Element[] @do = e;
			int @if = StreamCollection.ProcessFunction(33436);
			byte[] @in = SelectionOptions.QuoteSymbol(this);
			MenuLoader @is = MenuLoader.HideForm(@in);
			@do[@if] = @is;
			return new Asn1SequenceElement(e);
		}

		/// <summary>
		/// Only a minimum element count is checked, so any elements after the two that are read are
		/// ignored.
		/// </summary>
		public static WindowStream ProcessFunction(Asn1Element e)
		{
			Asn1SequenceElement @as = OptionsServiceActionInfo.ProcessFunction(e);
			Asn1SequenceElement o = @as;
			
			if (o == null)
			{
				return null;
			}
			
			Asn1Element[] bi = ProjectConditionAttribute.QuoteSymbol(o);
			nuint by = FileLoaderActionInfo.ProcessFunction(bi);
			
			if ((int)by < StreamCollection.ProcessFunction(33440))
			{
				return null;
			}
			
			WindowStream p = new WindowStream();
			WindowStream @do = p;
			Asn1Element[] @if = ProjectConditionAttribute.QuoteSymbol(o);
			X509AlgorithmIdentifier @in = X509AlgorithmIdentifier.ProcessFunction(@if[StreamCollection.ProcessFunction(33444)]);
			VectorDictionary.ProcessFunction(@do, @in);
			WindowStream @is = p;
			Asn1Element[] on = ProjectConditionAttribute.QuoteSymbol(o);
			MenuLoader @or = RegistryListActionInfo.ProcessFunction(on[StreamCollection.ProcessFunction(33448)]);
			byte[] @add = @or.Bytes;
			VectorTable.ProcessFunction(@is, @add);
			return p;
		}
	}
}
