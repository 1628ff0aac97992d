/*
 * Carries a payload byte array with a long payload type and an unordered flag. The constructor
 * hands the payload to NodeAttributeConditionAttribute, and each property reads or writes its own
 * backing field.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class DiskLayout
	{
		private byte[] payload;
		private long payloadType;
		private bool unordered;

		public DiskLayout(byte[] payload)
		{
			NodeAttributeConditionAttribute.ProcessFunction(this, payload);
		}

		public byte[] Payload
		{
			get
			{
				return this.payload;
			}
			set
			{
				this.payload = value;
			}
		}

		public long PayloadType
		{
			get
			{
				return this.payloadType;
			}
			set
			{
				this.payloadType = value;
			}
		}

		public bool Unordered
		{
			get
			{
				return this.unordered;
			}
			set
			{
				this.unordered = value;
			}
		}
	}
}
