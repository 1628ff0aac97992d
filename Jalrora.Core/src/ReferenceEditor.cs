using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Runtime.InteropServices;


namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ReferenceEditor : BookmarkLoader
    {
        private int port;

        private string networkType;

        private string addressType;

        private string connectionAddress;

        private ReferenceEditor()
        {
        }

        public ReferenceEditor(int port, string connectionAddress)
        {
            if (connectionAddress == null)
            {
                string message = ToolboxLoader.ProcessFunction(58100);
                throw new Exception(message);
            }
            this.QuoteSymbol(port, connectionAddress);
        }

        public int Port
        {
            get
            {
                return port;
            }
            internal set
            {
                port = value;
            }
        }

        public string NetworkType
        {
            get
            {
                return networkType;
            }
            internal set
            {
                networkType = value;
            }
        }

        public string AddressType
        {
            get
            {
                return addressType;
            }
            internal set
            {
                addressType = value;
            }
        }

        public string ConnectionAddress
        {
            get
            {
                return connectionAddress;
            }
            internal set
            {
                connectionAddress = value;
            }
        }

        public void QuoteSymbol(int port, string connectionAddress)
        {
            BuilderOptionsConditionAttribute.ProcessFunction(this, port);
            MenuResolverConditionAttribute.ProcessFunction(this, DockingPaneQueue.get_ProcessFunction());
            FunctionProviderConditionAttribute.ProcessFunction(this, DiskSite.ProcessFunction(connectionAddress));
            VectorTypeConditionAttribute.ProcessFunction(this, connectionAddress);
        }

        public static ReferenceEditor QuoteSymbol(string value)
        {
            int separator = GroupType.ProcessFunction(value, ToolboxLoader.ProcessFunction(12123));
            int port = StreamCollection.ProcessFunction(26788);
            string networkType = StreamQueueConditionAttribute.lastName;
            string addressType = StreamQueueConditionAttribute.lastName;
            string connectionAddress = StreamQueueConditionAttribute.lastName;
            if (separator == StreamCollection.ProcessFunction(26792))
            {
                port = BuilderLoader.blu(value);
            }
            else
            {
                port = BuilderLoader.blu(ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(26796), separator));
                value = EmulatorConverter.ProcessFunction(value, separator + StreamCollection.ProcessFunction(26800));
                separator = GroupType.ProcessFunction(value, ToolboxLoader.ProcessFunction(12123));
                networkType = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(26804), separator);
                value = EmulatorConverter.ProcessFunction(value, separator + StreamCollection.ProcessFunction(26808));
                separator = GroupType.ProcessFunction(value, ToolboxLoader.ProcessFunction(12123));
                addressType = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(26812), separator);
                connectionAddress = EmulatorConverter.ProcessFunction(value, separator + StreamCollection.ProcessFunction(26816));
            }
            ReferenceEditor result = new ReferenceEditor();
            BuilderOptionsConditionAttribute.QuoteSymbol(result, port);
            MenuResolverConditionAttribute.QuoteSymbol(result, networkType);
            FunctionProviderConditionAttribute.QuoteSymbol(result, addressType);
            VectorTypeConditionAttribute.QuoteSymbol(result, connectionAddress);
            return result;
        }
        internal override string ProcessFunction()
        {
            StringBuilder builder = ViewType.ProcessFunction();
            int port = EmulatorTypeConditionAttribute.ProcessFunction(this);
            PackageTree.ProcessFunction(builder, StreamConverter.ProcessFunction(ref port));
            if (ResourceInfoConditionAttribute.ProcessFunction(this) != null)
            {
                PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(12123));
                PackageTree.ProcessFunction(builder, MenuItemAttributeConditionAttribute.ProcessFunction(this));
                PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(12123));
                PackageTree.ProcessFunction(builder, StubStreamConditionAttribute.ProcessFunction(this));
                PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(12123));
                PackageTree.ProcessFunction(builder, ResourceInfoConditionAttribute.ProcessFunction(this));
            }
            return MethodTree.ProcessFunction(builder);
        }
    }
}
