using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class GroupDictionary : GroupQueue
    {
        /// <summary>
        /// A media description whose transport protocol is the one get_ProcessFunction names.
        /// </summary>
        public GroupDictionary(string mediaType, int transportPort, string format)
            : base(mediaType, transportPort, get_ProcessFunction(), format)
        {
        }

        public static string get_ProcessFunction()
        {
            string e = ToolboxLoader.ProcessFunction(58764);
            return e;
        }
    }
}
