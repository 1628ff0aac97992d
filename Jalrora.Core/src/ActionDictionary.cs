/*
 * Returns a TemplateProvider's Message as a DiskLayout; two static readonly self-typed fields sit
 * beside it.
 */
namespace Jalrora.Core
{
	internal sealed class ActionDictionary
	{
		internal static readonly ActionDictionary lastName;
		protected internal static readonly ActionDictionary nameHeader;
		internal static DiskLayout QuoteSymbol(TemplateProvider e)
		{
			return e.Message;
		}
	}
}
