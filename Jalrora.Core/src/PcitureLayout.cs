/*
 * Holds the fields of a cookie (both verification tags, the peer's receive window, the last TSN
 * received from the peer, an outbound channel count, a timestamp and a secret key) and converts it
 * to signed bytes and back. Serialising writes six fields in a fixed order through an
 * OptionsResolver, signs those bytes with CryptoHelper under the secret key and appends the
 * signature. Parsing reads the fields at fixed positions and recomputes the signature over a
 * copied span using the caller's key. It builds a cookie only when PathEditor.HideForm accepts the
 * received and expected signatures.
 */
namespace Jalrora.Core
{
	internal sealed class PcitureLayout
	{
		private long timestamp;
		private long myVerificationTag;
		private long peerVerificationTag;
		private long peerRwnd;
		private long lastReceivedTsnFromPeer;
		private int numberOfOutboundChannels;
		private byte[] secretKey;

		public PcitureLayout(long myVerificationTag, long peerVerificationTag, long peerRwnd, long lastReceivedTsnFromPeer, int numberOfOutboundChannels, long timestamp, byte[] secretKey)
		{
			ProjectCollectionConditionAttribute.ProcessFunction(this, myVerificationTag);
			VectorStackConditionAttribute.ProcessFunction(this, peerVerificationTag);
			ConfigOptionsConditionAttribute.ProcessFunction(this, peerRwnd);
			LineFactoryConditionAttribute.ProcessFunction(this, lastReceivedTsnFromPeer);
			ContextLoaderConditionAttribute.ProcessFunction(this, numberOfOutboundChannels);
			DomainSerializerConditionAttribute.ProcessFunction(this, timestamp);
			SolutionEventArgsConditionAttribute.ProcessFunction(this, secretKey);
		}

		public long Timestamp
		{
			get
			{
				return this.timestamp;
			}
			set
			{
				this.timestamp = value;
			}
		}

		public long MyVerificationTag
		{
			get
			{
				return this.myVerificationTag;
			}
			set
			{
				this.myVerificationTag = value;
			}
		}

		public long PeerVerificationTag
		{
			get
			{
				return this.peerVerificationTag;
			}
			set
			{
				this.peerVerificationTag = value;
			}
		}

		public long PeerRWND
		{
			get
			{
				return this.peerRwnd;
			}
			set
			{
				this.peerRwnd = value;
			}
		}

		public long LastReceivedTSNFromPeer
		{
			get
			{
				return this.lastReceivedTsnFromPeer;
			}
			set
			{
				this.lastReceivedTsnFromPeer = value;
			}
		}

		public int NumberOfOutboundChannels
		{
			get
			{
				return this.numberOfOutboundChannels;
			}
			set
			{
				this.numberOfOutboundChannels = value;
			}
		}

		public byte[] SecretKey
		{
			get
			{
				return this.secretKey;
			}
			set
			{
				this.secretKey = value;
			}
		}

		public byte[] ProcessFunction()
		{
			byte[] result = ProcessFunction(this);
			return result;
		}

		public static byte[] ProcessFunction(PcitureLayout cookie)
		{
			// The write order (timestamp, my tag, peer tag, peer window, last TSN, channel count)
			// must match the read positions in the parsing overload.
			OptionsResolver writer = new OptionsResolver();
			long timestamp = BitmapLoader.ProcessFunction(cookie);
			// The timestamp is encoded with PathEditor.QuoteSymbol, while the other four long
			// fields use PathEditor.ProcessFunction. The parser likewise reads it with bjq instead
			// of bjp, so both encodings must change together.
			byte[] timestampBytes = PathEditor.QuoteSymbol(timestamp);
			writer.ProcessFunction(timestampBytes);
			long myTag = ClientType.ProcessFunction(cookie);
			byte[] myTagBytes = PathEditor.ProcessFunction(myTag);
			writer.ProcessFunction(myTagBytes);
			long peerTag = PageService.ProcessFunction(cookie);
			byte[] peerTagBytes = PathEditor.ProcessFunction(peerTag);
			writer.ProcessFunction(peerTagBytes);
			long peerWindow = PluginResolver.ProcessFunction(cookie);
			byte[] peerWindowBytes = PathEditor.ProcessFunction(peerWindow);
			writer.ProcessFunction(peerWindowBytes);
			long lastTsn = DialogLoader.ProcessFunction(cookie);
			byte[] lastTsnBytes = PathEditor.ProcessFunction(lastTsn);
			writer.ProcessFunction(lastTsnBytes);
			int channels = DomainList.ProcessFunction(cookie);
			// The int channel count is written with bjl and read back with bjo, unlike the long
			// fields.
			byte[] channelsBytes = PathEditor.bjl(channels);
			writer.ProcessFunction(channelsBytes);
			byte[] key = MethodSettingsConditionAttribute.ProcessFunction(cookie);
			// The signature covers exactly the bytes written so far, so it is computed before
			// being appended. The second QuoteSymbol call then returns the content followed by the
			// signature.
			byte[] content = writer.QuoteSymbol();
			byte[] signature = CryptoHelper.ProcessFunction(key, content);
			writer.ProcessFunction(signature);
			byte[] result = writer.QuoteSymbol();
			return result;
		}

		public static PcitureLayout ProcessFunction(byte[] data, int offset, out int bytesRead, byte[] secretKey)
		{
			// Copies everything from offset to the end of data into a new buffer, so the core
			// overload's fixed read positions, and the bytesRead it reports, are relative to
			// offset.
			int dataLength = (int)FileAttributeConditionAttribute.ProcessFunction(data);
			byte[] buffer = ActivatorTypeConditionAttribute.ProcessFunction(dataLength - offset);
			int destinationIndex = StreamCollection.ProcessFunction(15520);
			int bufferLength = (int)FileAttributeConditionAttribute.ProcessFunction(buffer);
			PathEditor.bjm(data, offset, buffer, destinationIndex, bufferLength);
			PcitureLayout cookie = ProcessFunction(buffer, out bytesRead, secretKey);
			return cookie;
		}

		public static PcitureLayout ProcessFunction(byte[] data, out int bytesRead, byte[] secretKey)
		{
			// These read positions mirror the serialiser's write order, and the parsed values are
			// only used if the signature check below passes.
			long timestamp = PathEditor.bjq(data, StreamCollection.ProcessFunction(15524));
			long myTag = PathEditor.bjp(data, StreamCollection.ProcessFunction(15528));
			long peerTag = PathEditor.bjp(data, StreamCollection.ProcessFunction(15532));
			long peerWindow = PathEditor.bjp(data, StreamCollection.ProcessFunction(15536));
			long lastTsn = PathEditor.bjp(data, StreamCollection.ProcessFunction(15540));
			int channels = PathEditor.bjo(data, StreamCollection.ProcessFunction(15544));
			// The signed content is copied into a buffer of fixed size, so the expected signature
			// is computed over the same span the serialiser signed.
			byte[] content = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(15548));
			int contentSourceIndex = StreamCollection.ProcessFunction(15552);
			int contentDestinationIndex = StreamCollection.ProcessFunction(15556);
			int contentLength = (int)FileAttributeConditionAttribute.ProcessFunction(content);
			PathEditor.bjm(data, contentSourceIndex, content, contentDestinationIndex, contentLength);
			// The length of the received signature to copy is taken from the expected signature,
			// so it follows whatever length CryptoHelper produces.
			byte[] expectedSignature = CryptoHelper.ProcessFunction(secretKey, content);
			int signatureLength = (int)FileAttributeConditionAttribute.ProcessFunction(expectedSignature);
			byte[] signature = ActivatorTypeConditionAttribute.ProcessFunction(signatureLength);
			int signatureSourceIndex = StreamCollection.ProcessFunction(15560);
			int signatureDestinationIndex = StreamCollection.ProcessFunction(15564);
			int receivedLength = (int)FileAttributeConditionAttribute.ProcessFunction(signature);
			PathEditor.bjm(data, signatureSourceIndex, signature, signatureDestinationIndex, receivedLength);
			// On a match, bytesRead covers the fixed prefix plus the signature. On a mismatch the
			// method returns null with a separate fixed bytesRead, so callers must check for null
			// before using bytesRead.
			bool isValid = PathEditor.HideForm(signature, expectedSignature);
			if (isValid)
			{
				bytesRead = StreamCollection.ProcessFunction(15568) + signatureLength;
				return new PcitureLayout(myTag, peerTag, peerWindow, lastTsn, channels, timestamp, secretKey);
			}
			bytesRead = StreamCollection.ProcessFunction(15572);
			return null;
		}
	}
}
