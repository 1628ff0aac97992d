using System.Runtime.InteropServices;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ConditionDesigner : BookmarkLoader
    {
        public ConditionDesigner()
        {
        }
        public static ConditionDesigner QuoteSymbol(string value)
        {
            return new ConditionDesigner();
        }
        internal override string ProcessFunction()
        {
            return null;
        }
    }
}
