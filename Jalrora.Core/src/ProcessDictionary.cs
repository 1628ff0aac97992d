using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public abstract class ProcessDictionary
    {
        internal abstract string ProcessFunction();
        protected ProcessDictionary()
        {
        }
        public static ProcessDictionary QuoteSymbol(string value)
        {
            value = EmulatorConverter.ProcessFunction(value, StreamCollection.ProcessFunction(26840));
            int separator = GroupType.ProcessFunction(value, ToolboxLoader.ProcessFunction(2985));
            string method, key;
            if (separator == StreamCollection.ProcessFunction(26844))
            {
                method = value;
                key = StreamQueueConditionAttribute.lastName;
            }
            else
            {
                method = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(26848), separator);
                key = EmulatorConverter.ProcessFunction(value, separator + StreamCollection.ProcessFunction(26852));
            }
            if (method == null)
            {
                return null;
            }
            ProcessDictionary result;
            if (StubLayout.ProcessFunction(method, ToolboxLoader.ProcessFunction(58939)))
            {
                result = new GroupScope(key);
            }
            else if (StubLayout.ProcessFunction(method, ToolboxLoader.ProcessFunction(58950)))
            {
                result = new DirectoryCollection(key);
            }
            else if (StubLayout.ProcessFunction(method, ToolboxLoader.ProcessFunction(58963)))
            {
                try
                {
                    System.Uri uri = ProjectSettings.ProcessFunction(key);
                    result = new GroupFactory(uri);
                }
                catch (Exception)
                {
                    result = PaneLoaderActionInfo.lastName;
                }
            }
            else if (StubLayout.ProcessFunction(method, ToolboxLoader.ProcessFunction(58970)))
            {
                result = new ImageList();
            }
            else
            {
                return null;
            }
            return result;
        }
        public override string ToString()
        {
            string prefix = ToolboxLoader.ProcessFunction(58983);
            string text = ProcessFunction();
            return Registry.ProcessFunction(prefix, text);
        }
    }
}
