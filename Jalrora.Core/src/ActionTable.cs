/*
 * Assigns a PageSerializer as the OutboundChannels of an SctpAssociation; two self-typed static
 * fields are also declared.
 */
namespace Jalrora.Core
{
	internal sealed class ActionTable
	{
		protected internal static readonly ActionTable lastName;
		internal static readonly ActionTable nameHeader;
		internal static void ProcessFunction(SctpAssociation e, PageSerializer o)
		{
			e.OutboundChannels = o;
		}
	}
}
