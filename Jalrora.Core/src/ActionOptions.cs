/*
 * Writes an integer into the State of an SctpAssociation; no range check is done here.
 */
namespace Jalrora.Core
{
	internal sealed class ActionOptions
	{
		protected internal static readonly ActionOptions lastName;
		internal static readonly ActionOptions nameHeader;
		internal static void ProcessFunction(SctpAssociation e, int o)
		{
			e.State = o;
		}
	}
}
