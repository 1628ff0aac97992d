namespace Jalrora.Core
{
	/// <summary>
	/// Plain holder for one packet and the stream, format and indexes that go with it. No setter
	/// checks its value, so null references and negative indexes are stored as given.
	/// </summary>
	internal sealed class ToolbarHelper
	{
		/// <summary>
		/// Units and origin are set by whoever fills this in; this class never reads or changes the
		/// value.
		/// </summary>
		private long timestamp;
		private RtpPacket packet;
		private MediaStream mediaStream;
		private PackageHelper mediaFormat;
		private int streamIndex;
		private int mediaIndex;

		/// <summary>
		/// Gets or sets the timestamp.
		/// </summary>
		/// <value>
		/// The timestamp.
		/// </value>
		public long Timestamp
		{
			get { return timestamp; }
			set { timestamp = value; }
		}

		/// <summary>
		/// Gets or sets the packet.
		/// </summary>
		/// <value>
		/// The packet.
		/// </value>
		public RtpPacket Packet
		{
			get { return packet; }
			set { packet = value; }
		}

		/// <summary>
		/// Gets or sets the media stream.
		/// </summary>
		/// <value>
		/// The media stream.
		/// </value>
		public MediaStream MediaStream
		{
			get { return mediaStream; }
			set { mediaStream = value; }
		}

		/// <summary>
		/// Gets or sets the media format.
		/// </summary>
		/// <value>
		/// The media format.
		/// </value>
		public PackageHelper MediaFormat
		{
			get { return mediaFormat; }
			set { mediaFormat = value; }
		}

		/// <summary>
		/// Gets or sets the index of the stream.
		/// </summary>
		/// <value>
		/// The index of the stream.
		/// </value>
		public int StreamIndex
		{
			get { return streamIndex; }
			set { streamIndex = value; }
		}

		/// <summary>
		/// Gets or sets the index of the media.
		/// </summary>
		/// <value>
		/// The index of the media.
		/// </value>
		public int MediaIndex
		{
			get { return mediaIndex; }
			set { mediaIndex = value; }
		}
	}
}
