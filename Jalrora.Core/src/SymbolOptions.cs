using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public static class SymbolOptions
    {
        public static string get_ProcessFunction()
        {
            string e = ToolboxLoader.ProcessFunction(59258);
            return e;
        }
        public static string get_QuoteSymbol()
        {
            string e = ToolboxLoader.ProcessFunction(59275);
            return e;
        }
        public static string get_HideForm()
        {
            string e = ToolboxLoader.ProcessFunction(59294);
            return e;
        }
    }
}
