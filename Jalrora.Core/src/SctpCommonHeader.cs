/*
 * Models the common header at the start of a packet (source and destination ports, verification
 * tag and checksum) and converts it to and from bytes. Serialising writes the two ports with
 * PathEditor.bjl and the two long fields with PathEditor.ProcessFunction. Parsing reads them back
 * at fixed positions with bjo and bjp. The three-argument constructor sets the checksum from a
 * constant, and SctpPacket writes four checksum bytes into the assembled packet after serialising
 * it.
 */
using System;

namespace Jalrora.Core
{
	internal sealed class SctpCommonHeader
	{
		private int sourcePortNumber;
		private int destinationPortNumber;
		private long verificationTag;
		private long checksum;

		public SctpCommonHeader(int sourcePort, int destinationPort, long verificationTag, long checksum)
		{
			WindowTokenConditionAttribute.ProcessFunction(this, sourcePort);
			FormScopeConditionAttribute.ProcessFunction(this, destinationPort);
			ConnectionLoaderConditionAttribute.ProcessFunction(this, verificationTag);
			MethodProviderConditionAttribute.ProcessFunction(this, checksum);
		}

		/// <summary>
		/// Unlike the four-argument constructor, the checksum comes from a constant here rather
		/// than from the caller.
		/// </summary>
		public SctpCommonHeader(int sourcePort, int destinationPort, long verificationTag)
		{
			WindowTokenConditionAttribute.ProcessFunction(this, sourcePort);
			FormScopeConditionAttribute.ProcessFunction(this, destinationPort);
			ConnectionLoaderConditionAttribute.ProcessFunction(this, verificationTag);
			MethodProviderConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(15288));
		}

		public int SourcePortNumber
		{
			get
			{
				return this.sourcePortNumber;
			}
			set
			{
				this.sourcePortNumber = value;
			}
		}

		public int DestinationPortNumber
		{
			get
			{
				return this.destinationPortNumber;
			}
			set
			{
				this.destinationPortNumber = value;
			}
		}

		public long VerificationTag
		{
			get
			{
				return this.verificationTag;
			}
			set
			{
				this.verificationTag = value;
			}
		}

		public long Checksum
		{
			get
			{
				return this.checksum;
			}
			set
			{
				this.checksum = value;
			}
		}

		public byte[] ProcessFunction()
		{
			byte[] result = ProcessFunction(this);
			return result;
		}

		/// <summary>
		/// This write order defines the layout the parser reads back: source port, destination
		/// port, verification tag, checksum.
		/// </summary>
		public static byte[] ProcessFunction(SctpCommonHeader header)
		{
			OptionsResolver writer = new OptionsResolver();
			int sourcePort = ProjectTypeConditionAttribute.ProcessFunction(header);
			byte[] sourcePortBytes = PathEditor.bjl(sourcePort);
			writer.ProcessFunction(sourcePortBytes);
			int destinationPort = SolutionLayoutConditionAttribute.ProcessFunction(header);
			byte[] destinationPortBytes = PathEditor.bjl(destinationPort);
			writer.ProcessFunction(destinationPortBytes);
			long verificationTag = NetworkInvoker.ProcessFunction(header);
			byte[] verificationTagBytes = PathEditor.ProcessFunction(verificationTag);
			writer.ProcessFunction(verificationTagBytes);
			long checksum = FormContextConditionAttribute.ProcessFunction(header);
			byte[] checksumBytes = PathEditor.ProcessFunction(checksum);
			writer.ProcessFunction(checksumBytes);
			byte[] result = writer.QuoteSymbol();
			return result;
		}

		/// <summary>
		/// Any exception while reading the fields is caught. bytesRead is then set to a fixed value
		/// and the header comes from ActivityListActionInfo.lastName; SctpPacket.Parse checks the
		/// header it gets back for null.
		/// </summary>
		public static SctpCommonHeader ProcessFunction(byte[] data, out int bytesRead)
		{
			SctpCommonHeader header;
			try
			{
				int sourcePort = PathEditor.bjo(data, StreamCollection.ProcessFunction(15264));
				int destinationPort = PathEditor.bjo(data, StreamCollection.ProcessFunction(15268));
				long verificationTag = PathEditor.bjp(data, StreamCollection.ProcessFunction(15272));
				long checksum = PathEditor.bjp(data, StreamCollection.ProcessFunction(15276));
				// bytesRead does not depend on the input, because each field is read at a fixed
				// position.
				bytesRead = StreamCollection.ProcessFunction(15280);
				header = new SctpCommonHeader(sourcePort, destinationPort, verificationTag, checksum);
			}
			catch(Exception)
			{
				bytesRead = StreamCollection.ProcessFunction(15284);
				header = ActivityListActionInfo.lastName;
			}
			return header;
		}
	}
}
