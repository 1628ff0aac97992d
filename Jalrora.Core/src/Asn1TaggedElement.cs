/*
 * Carries an element whose tag values and content bytes are set by the caller, and encoding
 * returns those content bytes unchanged. GetTag hands the four values back in the order the
 * constructor takes them. The third constructor argument is stored in IsConstructed and the fourth
 * in IsIndefinite.
 */
namespace Jalrora.Core
{
	internal sealed class Asn1TaggedElement : Asn1Element
	{
		private int tag;
		private int klass;
		private bool isConstructed;
		private bool isIndefinite;
		private byte[] value;

		/// <summary>
		/// When no content bytes are given, they default to ConnectionEventArgsActionInfo.lastName.
		/// </summary>
		public Asn1TaggedElement(int at, int tag, bool explicitVal, bool c) : this(
			at, tag, explicitVal, c, ConnectionEventArgsActionInfo.lastName)
		{
		}

		public Asn1TaggedElement(
			int  at,
			int  tag,
			bool explicitVal,
			bool c,
			byte[] contentsOctets)
		{
			Tag = at;
			Klass = tag;
			IsConstructed = explicitVal;
			IsIndefinite = c;
			Value = contentsOctets;
		}

		public int Tag
		{
			get{ return tag; }
			set{ this.tag = value; }
		}
		
		public int Klass
		{
			get{ return klass; }
			set{ this.klass = value; }
		}
		
		public bool IsConstructed
		{
			get{ return isConstructed; }
			set{ this.isConstructed = value; }
		}
		
		public bool IsIndefinite
		{
			get{ return isIndefinite; }
			set{ this.isIndefinite = value; }
		}
		
		public byte[] Value
		{
			get{ return value; }
			set{ this.value = value; }
		}

		public override void GetTag(out int value, out int tag, out bool isConstructed, out bool isExplicit)
		{
			int at = Tag;
			value = at;
			
			int klass = Klass;
			tag = klass;
			
			bool explicitVal = IsConstructed;
			isConstructed = explicitVal;
			
			bool c = IsIndefinite;
			isExplicit = c;
		}

		public override byte[] EncodeContent()
		{
			// This returns the stored array reference itself, so a caller writing into the result
			// also changes Value.
			byte[] value = Value;
			return value;
		}

		public static Asn1TaggedElement HideForm(int at, int tag, bool explicitVal, bool c, byte[] value)
		{
			return new Asn1TaggedElement(at, tag, explicitVal, c, value);
		}
	}
}
