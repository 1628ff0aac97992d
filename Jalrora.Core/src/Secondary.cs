/*
 * Defines two ASN.1 string elements. Each holds a text value and reads its four tag settings from
 * StreamCollection.ProcessFunction at fixed offsets. Helper calls turn the text into content bytes
 * and rebuild an element from bytes. HideForm passes its decoded result through the text
 * constructor, so both paths set the text the same way.
 */
namespace Jalrora.Core {
	internal sealed class Asn1Utf8StringElement: Asn1Element {
		/// <summary>
		/// Backing field for Value, which stores and returns it without any checks.
		/// </summary>
		private System.String lastName;

		public Asn1Utf8StringElement() {
		}

		public Asn1Utf8StringElement(System.String text) {
			// The text is handed to a helper together with this instance instead of being assigned
			// to Value here.
			RegistryFactoryConditionAttribute.ProcessFunction(this, text);
		}

		public System.String Value {
			get {
				return lastName;
			}
			set {
				lastName = value;
			}
		}

		public override void GetTag(out int first, out int second, out bool firstFlag, out bool secondFlag) {
			first = StreamCollection.ProcessFunction(18716);
			second = StreamCollection.ProcessFunction(18720);
			// Each flag is true for any nonzero setting, not only for one.
			firstFlag = StreamCollection.ProcessFunction(18724) != 0;
			secondFlag = StreamCollection.ProcessFunction(18728) != 0;
		}

		public override System.Byte[] EncodeContent() {
			// The encoded bytes come from ResourceConverter, applied to the OutlineAttribute
			// result and a value derived from this element.
			return ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), XmlFileTreeConditionAttribute.ProcessFunction(this));
		}

		public static Asn1Utf8StringElement HideForm(System.Byte[] data) {
			// Besides the data itself, the decoding call receives a setting at offset 18732 and a
			// count cast from a value derived from the same data.
			return new Asn1Utf8StringElement(ImageStack.ProcessFunction(OutlineAttribute.ProcessFunction(), data, StreamCollection.ProcessFunction(18732), (System.Int32) FileAttributeConditionAttribute.ProcessFunction(data)));
		}
	}

	/// <summary>
	/// Same shape as Asn1Utf8StringElement, but reads a separate block of settings at different offsets
	/// and uses different helpers to store and read its text.
	/// </summary>
	internal sealed class Asn1VisibleStringElement: Asn1Element {
		private System.String lastName;

		public Asn1VisibleStringElement() {
		}

		public Asn1VisibleStringElement(System.String text) {
			XmlFileStackConditionAttribute.ProcessFunction(this, text);
		}

		public System.String Value {
			get {
				return lastName;
			}
			set {
				lastName = value;
			}
		}

		public override void GetTag(out int first, out int second, out bool firstFlag, out bool secondFlag) {
			first = StreamCollection.ProcessFunction(18736);
			second = StreamCollection.ProcessFunction(18740);
			firstFlag = StreamCollection.ProcessFunction(18744) != 0;
			secondFlag = StreamCollection.ProcessFunction(18748) != 0;
		}

		public override System.Byte[] EncodeContent() {
			return ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), AddinStreamConditionAttribute.ProcessFunction(this));
		}

		public static Asn1VisibleStringElement HideForm(System.Byte[] data) {
			// Differs from the UTF8 variant only in reading its setting at offset 18752.
			return new Asn1VisibleStringElement(ImageStack.ProcessFunction(OutlineAttribute.ProcessFunction(), data, StreamCollection.ProcessFunction(18752), (System.Int32) FileAttributeConditionAttribute.ProcessFunction(data)));
		}
	}
}
