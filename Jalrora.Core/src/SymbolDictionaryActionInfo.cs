/*
 * Returns an SctpGapAckBlock array's length as nuint, so two blocks give 2.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class SymbolDictionaryActionInfo
	{
		internal static nuint ProcessFunction(SctpGapAckBlock[] items)
		{
			return (nuint)items.Length;
		}
	}
}
