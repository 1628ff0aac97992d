using System.Globalization;

namespace Jalrora.Core
{
    /// <summary>
    /// Stand-in for the code's hidden strings. The texts behind the ids are not recovered: each id
    /// gives a neutral token, "~" followed by the id's decimal digits, so that equal ids still give
    /// equal strings.
    /// </summary>
    internal sealed class ToolboxLoader
    {
        internal static string ProcessFunction(int id)
        {
            return "~" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
