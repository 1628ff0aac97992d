using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AssistantEditor : BookmarkLoader
    {
        public AssistantEditor()
        {
        }
        public static AssistantEditor QuoteSymbol(string value)
        {
            return new AssistantEditor();
        }
        internal override string ProcessFunction()
        {
            return null;
        }
    }
}
