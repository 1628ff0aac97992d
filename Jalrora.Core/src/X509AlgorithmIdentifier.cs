/*
 * Pairs an object-identifier array with optional parameters that are kept as already-encoded
 * bytes, converts the pair to and from an ASN.1 sequence, and offers three static comparisons.
 * ProcessFunction(left, right) compares identifiers and QuoteSymbol(left, right) compares
 * parameter bytes. HideForm checks parameters only after the identifiers match. Encoding parses
 * the stored parameter bytes back into an element and decoding re-encodes that element into bytes,
 * so parameters round-trip in their encoded form.
 */
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class X509AlgorithmIdentifier
	{
		private long[] algorithm;

		private byte[] parameters;

		public long[] Algorithm
		{
			get
			{
				return algorithm;
			}
			set
			{
				algorithm = value;
			}
		}

		public byte[] Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}

		public X509AlgorithmIdentifier()
		{
		}

		public X509AlgorithmIdentifier(long[] algorithmId)
			: this(algorithmId, ConnectionEventArgsActionInfo.lastName)
		{
		}

		public X509AlgorithmIdentifier(long[] algorithmId, byte[] algorithmParameters)
		{
			SelectionStackConditionAttribute.ProcessFunction(this, algorithmId);
			BitmapHelperConditionAttribute.ProcessFunction(this, algorithmParameters);
		}

		/// <summary>
		/// Two early checks come first. It returns a fixed StreamCollection result when exactly one
		/// argument equals ServerManagerActionInfo.lastName, and another when left is null. After
		/// those checks, both identifiers are fetched and compared by
		/// Asn1ObjectIdentifierElement.HideForm.
		/// </summary>
		public static bool ProcessFunction(X509AlgorithmIdentifier left, X509AlgorithmIdentifier right)
		{
			if ((left == ServerManagerActionInfo.lastName) != (right == ServerManagerActionInfo.lastName))
			{
				return StreamCollection.ProcessFunction(33100) != 0;
			}
			if (left == null)
			{
				return StreamCollection.ProcessFunction(33104) != 0;
			}
			long[] leftAlgorithm = PackageDesignerConditionAttribute.ProcessFunction(left);
			long[] rightAlgorithm = PackageDesignerConditionAttribute.ProcessFunction(right);
			bool equal = Asn1ObjectIdentifierElement.HideForm(leftAlgorithm, rightAlgorithm);
			return equal;
		}

		/// <summary>
		/// Runs the same two argument checks as ProcessFunction(left, right), then requires both
		/// parameter arrays to be equal to ConnectionEventArgsActionInfo.lastName, or both to
		/// differ from it. It returns early when left's parameters are null, and otherwise compares
		/// the arrays by length and then byte by byte.
		/// </summary>
		public static bool QuoteSymbol(X509AlgorithmIdentifier left, X509AlgorithmIdentifier right)
		{
			if ((left == ServerManagerActionInfo.lastName) != (right == ServerManagerActionInfo.lastName))
			{
				return StreamCollection.ProcessFunction(33108) != 0;
			}
			if (left == null)
			{
				return StreamCollection.ProcessFunction(33112) != 0;
			}
			byte[] leftParameters = DeploymentQueueConditionAttribute.ProcessFunction(left);
			bool leftMissing = leftParameters == ConnectionEventArgsActionInfo.lastName;
			byte[] rightParameters = DeploymentQueueConditionAttribute.ProcessFunction(right);
			if (leftMissing != (rightParameters == ConnectionEventArgsActionInfo.lastName))
			{
				return StreamCollection.ProcessFunction(33116) != 0;
			}
			byte[] currentParameters = DeploymentQueueConditionAttribute.ProcessFunction(left);
			if (currentParameters == null)
			{
				return StreamCollection.ProcessFunction(33120) != 0;
			}
			// Returns the same StreamCollection result as the byte-mismatch exit in the loop
			// below, so a length difference and a content difference give the same outcome.
			if (currentParameters.Length != rightParameters.Length)
			{
				return StreamCollection.ProcessFunction(33128) != 0;
			}
			// The loop walks the left array's length and indexes the right array by the same
			// position; the check above has made both arrays the same length.
			for (int index = StreamCollection.ProcessFunction(33124); index < (int)FileAttributeConditionAttribute.ProcessFunction(DeploymentQueueConditionAttribute.ProcessFunction(left)); index += StreamCollection.ProcessFunction(33132))
			{
				byte leftByte = DeploymentQueueConditionAttribute.ProcessFunction(left)[index];
				byte[] rightBytes = DeploymentQueueConditionAttribute.ProcessFunction(right);
				if (leftByte != rightBytes[index])
				{
					return StreamCollection.ProcessFunction(33128) != 0;
				}
			}
			// Reached only when no position visited by the loop differed.
			return StreamCollection.ProcessFunction(33136) != 0;
		}

		/// <summary>
		/// Short-circuits: when the identifiers differ, the parameter bytes are never examined and
		/// a fixed StreamCollection result is returned.
		/// </summary>
		public static bool HideForm(X509AlgorithmIdentifier left, X509AlgorithmIdentifier right)
		{
			bool sameAlgorithm = ProcessFunction(left, right);
			if (sameAlgorithm)
			{
				bool sameParameters = QuoteSymbol(left, right);
				return sameParameters;
			}
			return StreamCollection.ProcessFunction(33140) != 0;
		}

		/// <summary>
		/// Parameters are stored as encoded bytes, so Asn1Element.Parse turns them back into an
		/// element, which is appended after the identifier. With null parameters only the
		/// identifier is added.
		/// </summary>
		public Asn1SequenceElement ProcessFunction()
		{
			List<Asn1Element> items = SelectionSiteConditionAttribute.ProcessFunction();
			long[] algorithmId = PackageDesignerConditionAttribute.QuoteSymbol(this);
			ActivityTreeConditionAttribute.ProcessFunction(items, new Asn1ObjectIdentifierElement(algorithmId));
			byte[] currentParameters = DeploymentQueueConditionAttribute.QuoteSymbol(this);
			if (currentParameters != null)
			{
				byte[] encodedParameters = DeploymentQueueConditionAttribute.QuoteSymbol(this);
				Asn1Element item = Asn1Element.Parse(encodedParameters);
				ActivityTreeConditionAttribute.ProcessFunction(items, item);
			}
			Asn1Element[] elements = PartitionFactoryConditionAttribute.ProcessFunction(items);
			return new Asn1SequenceElement(elements);
		}

		/// <summary>
		/// Yields null for a node that does not convert to a sequence, or for one below a minimum
		/// element count. Otherwise the identifier is read, and parameters are taken only when the
		/// count exceeds a StreamCollection bound, in which case that element is re-encoded to
		/// bytes with Encode. Without them, the parameters keep the field default of null.
		/// </summary>
		public static X509AlgorithmIdentifier ProcessFunction(Asn1Element node)
		{
			Asn1SequenceElement sequence = OptionsServiceActionInfo.ProcessFunction(node);
			if (sequence == null)
			{
				return null;
			}
			int count = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			if (count < StreamCollection.ProcessFunction(33144))
			{
				return null;
			}
			X509AlgorithmIdentifier result = new X509AlgorithmIdentifier();
			Asn1Element[] elements = ProjectConditionAttribute.QuoteSymbol(sequence);
			Asn1ObjectIdentifierElement identifier = TemplateContextActionInfo.ProcessFunction(elements[StreamCollection.ProcessFunction(33148)]);
			long[] algorithmId = ViewInfoConditionAttribute.QuoteSymbol(identifier);
			SelectionStackConditionAttribute.QuoteSymbol(result, algorithmId);
			int elementCount = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			if (elementCount > StreamCollection.ProcessFunction(33152))
			{
				Asn1Element[] parameterElements = ProjectConditionAttribute.QuoteSymbol(sequence);
				byte[] encodedParameters = parameterElements[StreamCollection.ProcessFunction(33156)].Encode();
				BitmapHelperConditionAttribute.QuoteSymbol(result, encodedParameters);
			}
			return result;
		}

		/// <summary>
		/// sha1WithRSAEncryption (1.2.840.113549.1.1.5) with NULL parameters.
		/// </summary>
		internal static readonly X509AlgorithmIdentifier Sha1WithRsaEncryption = new X509AlgorithmIdentifier(new long[] { 1, 2, 840, 113549, 1, 1, 5 }, new byte[] { 0x05, 0x00 });

		/// <summary>
		/// sha256WithRSAEncryption (1.2.840.113549.1.1.11) with NULL parameters.
		/// </summary>
		internal static readonly X509AlgorithmIdentifier Sha256WithRsaEncryption = new X509AlgorithmIdentifier(new long[] { 1, 2, 840, 113549, 1, 1, 11 }, new byte[] { 0x05, 0x00 });

		/// <summary>
		/// rsaEncryption (1.2.840.113549.1.1.1) with NULL parameters, the public key algorithm.
		/// </summary>
		internal static readonly X509AlgorithmIdentifier RsaEncryption = new X509AlgorithmIdentifier(new long[] { 1, 2, 840, 113549, 1, 1, 1 }, new byte[] { 0x05, 0x00 });
	}
}
