using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class RegistryTree : BookmarkLoader
    {
        private byte quality;
        private RegistryTree()
        {
        }
        public RegistryTree(byte quality)
        {
            if (quality < StreamCollection.ProcessFunction(26856) || quality > StreamCollection.ProcessFunction(26860))
            {
                string message = ToolboxLoader.ProcessFunction(59535);
                throw new Exception(message);
            }
            ConfigConditionAttribute.ProcessFunction(this, quality);
        }
        public byte Quality
        {
            get
            {
                return quality;
            }
            internal set
            {
                quality = value;
            }
        }
        public static RegistryTree QuoteSymbol(string value)
        {
            RegistryTree result = new RegistryTree();
            ConfigConditionAttribute.QuoteSymbol(result, BuilderLoader.ProcessFunction(value));
            return result;
        }
        internal override string ProcessFunction()
        {
            byte value = ServerSiteConditionAttribute.ProcessFunction(this);
            return ControlSite.ProcessFunction(ref value);
        }
    }
}
