namespace Jalrora.Core
{
	/// <summary>
	/// Signed certificate made of three parts: the certificate body, the signature algorithm and
	/// the signature bytes.
	/// </summary>
	internal sealed class NodeService
	{
		private ConfigTree certificate;

		private ControlLoader signatureAlgorithm;

		private byte[] signature;

		public ConfigTree Certificate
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

		public ControlLoader SignatureAlgorithm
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
		/// Hashes the full re-encoded structure, not the original input bytes, so the result
		/// matches the original only when re-encoding reproduces those bytes exactly.
		/// </summary>
		public byte[] ProcessFunction()
		{
			ContextSettings sequence = but();
			byte[] encoded = sequence.HideForm();
			byte[] hash = CryptoHelper.UpdateControl(encoded);
			return hash;
		}

		/// <summary>
		/// Both fingerprint strings are built the same way, from the hex of a digest passed through
		/// one shared formatting step; they differ only in which digest is used.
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
			ContextSettings sequence = but();
			byte[] encoded = sequence.HideForm();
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
		/// Builds a fixed-size array and fills it by slot, so each part lands at its own index no
		/// matter which order the assignments run in.
		/// </summary>
		public ContextSettings but()
		{
			DirectoryResolver[] elements = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33160));
			int certificateIndex = StreamCollection.ProcessFunction(33164);
			ConfigTree certificateValue = DatabaseSet.QuoteSymbol(this);
			ContextSettings encodedCertificate = certificateValue.ProcessFunction();
			elements[certificateIndex] = encodedCertificate;
			int algorithmIndex = StreamCollection.ProcessFunction(33168);
			ControlLoader algorithmValue = AssemblyFactory.QuoteSymbol(this);
			ContextSettings encodedAlgorithm = algorithmValue.ProcessFunction();
			elements[algorithmIndex] = encodedAlgorithm;
			int signatureIndex = StreamCollection.ProcessFunction(33172);
			byte[] signatureValue = PluginFactory.QuoteSymbol(this);
			MenuLoader encodedSignature = MenuLoader.HideForm(signatureValue);
			elements[signatureIndex] = encodedSignature;
			return new ContextSettings(elements);
		}

		/// <summary>
		/// Accepts only a sequence with an exact element count; any other count gives null instead
		/// of a partial object. The algorithm and signature are set from whatever the sub-parsers
		/// return, even when that is null.
		/// </summary>
		public static NodeService ProcessFunction(DirectoryResolver node)
		{
			ContextSettings sequence = OptionsServiceActionInfo.ProcessFunction(node);
			if (sequence == null)
			{
				return null;
			}
			int count = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			if (count != StreamCollection.ProcessFunction(33176))
			{
				return null;
			}
			NodeService result = new NodeService();
			DirectoryResolver[] certificateElements = ProjectConditionAttribute.QuoteSymbol(sequence);
			ConfigTree certificateValue = ConfigTree.ProcessFunction(certificateElements[StreamCollection.ProcessFunction(33180)]);
			FormLayout.ProcessFunction(result, certificateValue);
			DirectoryResolver[] algorithmElements = ProjectConditionAttribute.QuoteSymbol(sequence);
			ControlLoader algorithmValue = ControlLoader.ProcessFunction(algorithmElements[StreamCollection.ProcessFunction(33184)]);
			EmulatorToken.ProcessFunction(result, algorithmValue);
			DirectoryResolver[] signatureElements = ProjectConditionAttribute.QuoteSymbol(sequence);
			MenuLoader signatureNode = RegistryListActionInfo.ProcessFunction(signatureElements[StreamCollection.ProcessFunction(33188)]);
			byte[] signatureValue = signatureNode.Bytes;
			TemplateAttribute.ProcessFunction(result, signatureValue);
			return result;
		}
	}
}
