using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public static class PaneLayout
    {
        public static string get_ProcessFunction()
        {
            string e = ToolboxLoader.ProcessFunction(59196);
            return e;
        }
        public static string get_QuoteSymbol()
        {
            string e = ToolboxLoader.ProcessFunction(59215);
            return e;
        }
        public static string get_HideForm()
        {
            string e = ToolboxLoader.ProcessFunction(59230);
            return e;
        }
        public static string get_GenerateFile()
        {
            string e = ToolboxLoader.ProcessFunction(99);
            return e;
        }
        public static string get_RemoveServer()
        {
            string e = ToolboxLoader.ProcessFunction(59249);
            return e;
        }
    }
}
