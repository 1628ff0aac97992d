/*
 * COM-visible SubscribeReceiveArgs subtype that passes all five constructor arguments to its base
 * and adds a read-only DialogType Kind.
 */
namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public sealed class TextFileType : SubscribeReceiveArgs
	{
		internal DialogType lastName;

		public TextFileType(string e, string o, byte[] p, ConnectionType @as, int bi)
			: base(e, o, p, @as, bi)
		{
		}

		public DialogType Kind
		{
			get
			{
				return this.lastName;
			}
		}
	}
}
