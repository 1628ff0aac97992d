/*
 * Sets an AddinEditor's IPAddress to the given string, with no parsing done here.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionEditor
	{
		protected internal static readonly ActionEditor lastName;

		internal static void ProcessFunction(AddinEditor e, string o)
		{
			e.IPAddress = o;
		}
	}
}
