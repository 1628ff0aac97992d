/*
 * Holds a certificate-style record made of a to-be-signed body, a signature algorithm and
 * signature bytes, and converts it to and from an ASN.1 sequence. The instance method but
 * assembles that sequence from the current property values. ProcessFunction and QuoteSymbol encode
 * it and pass the bytes to one of two CryptoHelper routines, and bus and buu add two further
 * conversions on top of those. The static ProcessFunction works in the other direction: it reads a
 * node back into a new instance, and returns null when the node does not convert to a sequence or
 * has the wrong element count.
 */
namespace Jalrora.Core
{
	internal sealed class NodeService
	{
		private X509TbsCertificate certificate;

		private X509AlgorithmIdentifier signatureAlgorithm;

		private byte[] signature;

		public X509TbsCertificate Certificate
		{
			get
			{
				return certificate;
			}
			set
			{
				certificate = value;
			}
		}

		public X509AlgorithmIdentifier SignatureAlgorithm
		{
			get
			{
				return signatureAlgorithm;
			}
			set
			{
				signatureAlgorithm = value;
			}
		}

		public byte[] Signature
		{
			get
			{
				return signature;
			}
			set
			{
				signature = value;
			}
		}

		/// <summary>
		/// The sequence is rebuilt through but on every call, so the result follows the current
		/// property values. The only difference from QuoteSymbol is which CryptoHelper routine gets
		/// the encoded bytes.
		/// </summary>
		public byte[] ProcessFunction()
		{
			Asn1SequenceElement sequence = but();
			byte[] encoded = sequence.Encode();
			byte[] hash = CryptoHelper.UpdateControl(encoded);
			return hash;
		}

		/// <summary>
		/// Passes ProcessFunction's bytes through PathEditor.bjn and then
		/// DirectoryStackConditionAttribute.ProcessFunction. buu does the same, starting from
		/// QuoteSymbol.
		/// </summary>
		public string bus()
		{
			byte[] hash = ProcessFunction();
			string hex = PathEditor.bjn(hash);
			string result = DirectoryStackConditionAttribute.ProcessFunction(hex);
			return result;
		}

		public byte[] QuoteSymbol()
		{
			Asn1SequenceElement sequence = but();
			byte[] encoded = sequence.Encode();
			byte[] hash = CryptoHelper.SearchRegistry(encoded);
			return hash;
		}

		public string buu()
		{
			byte[] hash = QuoteSymbol();
			string hex = PathEditor.bjn(hash);
			string result = DirectoryStackConditionAttribute.ProcessFunction(hex);
			return result;
		}

		/// <summary>
		/// Each part is read through a helper that takes this instance, not from the fields
		/// directly. Each is encoded its own way: Encode for the body, ProcessFunction for the
		/// algorithm, and MenuLoader.HideForm for the signature. Each result is stored at an index
		/// taken from StreamCollection.
		/// </summary>
		public Asn1SequenceElement but()
		{
			Asn1Element[] elements = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33160));
			int certificateIndex = StreamCollection.ProcessFunction(33164);
			X509TbsCertificate certificateValue = DatabaseSet.QuoteSymbol(this);
			Asn1SequenceElement encodedCertificate = certificateValue.Encode();
			elements[certificateIndex] = encodedCertificate;
			int algorithmIndex = StreamCollection.ProcessFunction(33168);
			X509AlgorithmIdentifier algorithmValue = AssemblyFactory.QuoteSymbol(this);
			Asn1SequenceElement encodedAlgorithm = algorithmValue.ProcessFunction();
			elements[algorithmIndex] = encodedAlgorithm;
			int signatureIndex = StreamCollection.ProcessFunction(33172);
			byte[] signatureValue = PluginFactory.QuoteSymbol(this);
			MenuLoader encodedSignature = MenuLoader.HideForm(signatureValue);
			elements[signatureIndex] = encodedSignature;
			return new Asn1SequenceElement(elements);
		}

		public static NodeService ProcessFunction(Asn1Element node)
		{
			Asn1SequenceElement sequence = OptionsServiceActionInfo.ProcessFunction(node);
			if (sequence == null)
			{
				return null;
			}
			// The element count must match exactly before any slot is indexed, so a sequence that
			// is too short or too long yields null instead of being read at the wrong positions.
			int count = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			if (count != StreamCollection.ProcessFunction(33176))
			{
				return null;
			}
			NodeService result = new NodeService();
			Asn1Element[] certificateElements = ProjectConditionAttribute.QuoteSymbol(sequence);
			X509TbsCertificate certificateValue = X509TbsCertificate.Decode(certificateElements[StreamCollection.ProcessFunction(33180)]);
			FormLayout.ProcessFunction(result, certificateValue);
			Asn1Element[] algorithmElements = ProjectConditionAttribute.QuoteSymbol(sequence);
			X509AlgorithmIdentifier algorithmValue = X509AlgorithmIdentifier.ProcessFunction(algorithmElements[StreamCollection.ProcessFunction(33184)]);
			EmulatorToken.ProcessFunction(result, algorithmValue);
			Asn1Element[] signatureElements = ProjectConditionAttribute.QuoteSymbol(sequence);
			// The signature element is read as a MenuLoader through RegistryListActionInfo, which
			// matches the MenuLoader.HideForm wrap in but. Its Bytes become the stored signature.
			MenuLoader signatureNode = RegistryListActionInfo.ProcessFunction(signatureElements[StreamCollection.ProcessFunction(33188)]);
			byte[] signatureValue = signatureNode.Bytes;
			TemplateAttribute.ProcessFunction(result, signatureValue);
			return result;
		}
	}
}
