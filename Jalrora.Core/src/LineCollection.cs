/*
 * COM-visible DatabaseTable subtype that adds no members of its own.
 */
namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public sealed class LineCollection : DatabaseTable
	{
		public LineCollection()
		{
		}
	}
}
