using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class PluginHelper : BookmarkLoader
    {
        private string languageTag;
        public PluginHelper(string languageTag)
        {
            if (languageTag == null)
            {
                string message = ToolboxLoader.ProcessFunction(59429);
                throw new Exception(message);
            }
            DriveProviderConditionAttribute.ProcessFunction(this, languageTag);
        }
        public string LanguageTag
        {
            get
            {
                return languageTag;
            }
            internal set
            {
                languageTag = value;
            }
        }
        public static PluginHelper QuoteSymbol(string value)
        {
            return new PluginHelper(value);
        }
        internal override string ProcessFunction()
        {
            return MethodInfoConditionAttribute.ProcessFunction(this);
        }
    }
}
