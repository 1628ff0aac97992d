/*
 * Bundles an element with default bytes and a flag in Optional. Given only an element, it stores a
 * null default and false; given default bytes, it stores true. The three-argument constructor
 * copies its isExplicit argument into Optional.
 */
namespace Jalrora.Core
{
	internal sealed class PaneEditor
	{
		private bool optional;
		private byte[] defaultValue;
		private Asn1Element value;

		public PaneEditor(Asn1Element obj) : this(obj, null, false)
		{
		}

		public PaneEditor(Asn1Element obj, byte[] value) : this(obj, value, true)
		{
		}

		public PaneEditor(Asn1Element obj, byte[] value, bool isExplicit)
		{
			Value = obj;
			Optional = isExplicit;
			Default = value;
		}

		public bool Optional
		{
			get { return optional; }
			set { this.optional = value; }
		}
		
		public byte[] Default
		{
			get { return defaultValue; }
			set { this.defaultValue = value; }
		}
		
		public Asn1Element Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}
}
