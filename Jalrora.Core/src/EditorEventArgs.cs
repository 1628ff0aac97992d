/*
 * COM-visible MenuHelper subtype exposing a read-only DialogType Kind and an Enabled flag, both
 * set internally.
 */
namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public sealed class EditorEventArgs : MenuHelper
	{
		internal DialogType lastName;

		internal bool avn;

		public EditorEventArgs()
		{
		}

		public DialogType Kind
		{
			get
			{
				return this.lastName;
			}
		}

		public bool Enabled
		{
			get
			{
				return this.avn;
			}
		}
	}
}
