namespace Jalrora.Core
{
	/// <summary>
	/// Pairs a value with an optional flag and default bytes; the two-argument constructor marks
	/// the entry optional.
	/// </summary>
	internal sealed class PaneEditor
	{
		private bool optional;
		private byte[] defaultValue;
		private DirectoryResolver value;

		public PaneEditor(DirectoryResolver obj) : this(obj, null, false)
		{
		}

		public PaneEditor(DirectoryResolver obj, byte[] value) : this(obj, value, true)
		{
		}

		public PaneEditor(DirectoryResolver obj, byte[] value, bool isExplicit)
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
		
		public DirectoryResolver Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}
}
