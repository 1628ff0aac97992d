namespace Jalrora.Core {
	/// <summary>
	/// Holds one string; bytes from QuoteSymbol are meant to be read back by HideForm, which uses
	/// the same encoding from OutlineAttribute.
	/// </summary>
	internal sealed class ContextSerializer: DirectoryResolver {
		private System.String lastName;

		public ContextSerializer() {
		}

		public ContextSerializer(System.String text) {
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

		/// <summary>
		/// Each setting is read from StreamCollection at its own offset, four apart; the flags are
		/// true for any nonzero value.
		/// </summary>
		public override void ProcessFunction(out int first, out int second, out bool firstFlag, out bool secondFlag) {
			first = StreamCollection.ProcessFunction(18716);
			second = StreamCollection.ProcessFunction(18720);
			firstFlag = StreamCollection.ProcessFunction(18724) != 0;
			secondFlag = StreamCollection.ProcessFunction(18728) != 0;
		}

		public override System.Byte[] QuoteSymbol() {
			return ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), XmlFileTreeConditionAttribute.ProcessFunction(this));
		}

		/// <summary>
		/// The decoded text goes through the text constructor, so any setup that constructor does
		/// also runs here.
		/// </summary>
		public static ContextSerializer HideForm(System.Byte[] data) {
			return new ContextSerializer(ImageStack.ProcessFunction(OutlineAttribute.ProcessFunction(), data, StreamCollection.ProcessFunction(18732), (System.Int32) FileAttributeConditionAttribute.ProcessFunction(data)));
		}
	}

	/// <summary>
	/// Same shape as ContextSerializer, but reads a separate block of settings at different offsets
	/// and uses different helpers to store and read its text.
	/// </summary>
	internal sealed class PathHelper: DirectoryResolver {
		private System.String lastName;

		public PathHelper() {
		}

		public PathHelper(System.String text) {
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

		public override void ProcessFunction(out int first, out int second, out bool firstFlag, out bool secondFlag) {
			first = StreamCollection.ProcessFunction(18736);
			second = StreamCollection.ProcessFunction(18740);
			firstFlag = StreamCollection.ProcessFunction(18744) != 0;
			secondFlag = StreamCollection.ProcessFunction(18748) != 0;
		}

		public override System.Byte[] QuoteSymbol() {
			return ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), AddinStreamConditionAttribute.ProcessFunction(this));
		}

		public static PathHelper HideForm(System.Byte[] data) {
			return new PathHelper(ImageStack.ProcessFunction(OutlineAttribute.ProcessFunction(), data, StreamCollection.ProcessFunction(18752), (System.Int32) FileAttributeConditionAttribute.ProcessFunction(data)));
		}
	}
}
