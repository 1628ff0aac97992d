/*
 * Passes two Record values to Record.ClearClient and returns the boolean it yields.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class XmlFileDictionaryActionInfo
	{
		internal static bool ProcessFunction(Record left, Record right)
		{
			return Record.ClearClient(left, right);
		}
	}
}
