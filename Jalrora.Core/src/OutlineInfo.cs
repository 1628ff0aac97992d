using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class OutlineInfo : BookmarkLoader
    {
        public OutlineInfo()
        {
        }
        public static OutlineInfo QuoteSymbol(string value)
        {
            return new OutlineInfo();
        }
        internal override string ProcessFunction()
        {
            return null;
        }
    }
}
