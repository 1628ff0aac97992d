/*
 * COM-visible VectorList subtype exposing a read-only Name and Enabled flag, both backed by
 * internally set fields.
 */
namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public sealed class OutlineList : VectorList
	{
		internal string lastName;

		internal bool avo;

		public OutlineList()
		{
		}

		public string Name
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
				return this.avo;
			}
		}
	}
}
