using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class LineContext : BookmarkLoader
    {
        public LineContext()
        {
        }
        public static LineContext QuoteSymbol(string value)
        {
            return new LineContext();
        }
        internal override string ProcessFunction()
        {
            return null;
        }
    }
}
