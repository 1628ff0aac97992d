/*
 * COM-visible MenuHelper subtype exposing read-only Name, Items and Enabled; Items returns the
 * internal PresenceUser array itself, not a copy.
 */
namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public sealed class EditorService : MenuHelper
	{
		internal string lastName;

		internal PresenceUser[] avp;

		internal bool avq;

		public EditorService()
		{
		}

		public string Name
		{
			get
			{
				return this.lastName;
			}
		}

		public PresenceUser[] Items
		{
			get
			{
				return this.avp;
			}
		}

		public bool Enabled
		{
			get
			{
				return this.avq;
			}
		}
	}
}
