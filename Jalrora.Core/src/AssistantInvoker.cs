/*
 * COM-visible DatabaseTable subtype exposing one read-only flag, Enabled, backed by an internally
 * set field.
 */
namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public sealed class AssistantInvoker : DatabaseTable
	{
		internal bool lastName;

		public AssistantInvoker()
		{
		}

		public bool Enabled
		{
			get
			{
				return this.lastName;
			}
		}
	}
}
