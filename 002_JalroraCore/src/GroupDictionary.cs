using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class GroupDictionary : GroupQueue
    {
        public static string get_ProcessFunction()
        {
            string e = ToolboxLoader.ProcessFunction(58764);
            return e;
        }
    }
}
