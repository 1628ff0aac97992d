/*
 * Returns the OfferAnswer member of an ActivatorCollection, typed as AddinTable, to the caller.
 */
namespace Jalrora.Core
{
	internal sealed class ActivatorDictionaryConditionAttribute
	{
		internal static AddinTable ProcessFunction(ActivatorCollection e)
		{
		    return e.OfferAnswer;
		}
		protected internal static readonly ActivatorDictionaryConditionAttribute lastName;
	}
}
