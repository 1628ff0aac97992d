using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ClientService : BookmarkLoader
    {
        private string languageTag;
        public ClientService(string languageTag)
        {
            if (languageTag == null)
            {
                string message = ToolboxLoader.ProcessFunction(59429);
                throw new Exception(message);
            }
            DomainTreeConditionAttribute.ProcessFunction(this, languageTag);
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
        public static ClientService QuoteSymbol(string value)
        {
            return new ClientService(value);
        }
        internal override string ProcessFunction()
        {
            return RegistryConditionAttribute.ProcessFunction(this);
        }
    }
}
