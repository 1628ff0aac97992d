using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ImageList : ProcessDictionary
    {
        public ImageList()
        {
        }
        internal override string ProcessFunction()
        {
            string e = ToolboxLoader.ProcessFunction(58970);
            return e;
        }
    }
}
