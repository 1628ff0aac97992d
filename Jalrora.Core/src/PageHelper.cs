using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class PageHelper : GroupQueue
    {
        public PageHelper(string media, int port, string protocol, int[] formats) : base(media, port, protocol)
        {
            if (formats == null)
            {
                string message = ToolboxLoader.ProcessFunction(58864);
                throw new Exception(message);
            }
            string[] formatTexts = SolutionConditionAttribute.ProcessFunction((int)FormScopeActionInfo.ProcessFunction(formats));
            for (int index = StreamCollection.ProcessFunction(26832); index < (int)FormScopeActionInfo.ProcessFunction(formats); index = index + StreamCollection.ProcessFunction(26836))
            {
                formatTexts[index] = StreamConverter.ProcessFunction(ref formats[index]);
            }
            string separator = ToolboxLoader.ProcessFunction(12123);
            TemplateLayoutConditionAttribute.ProcessFunction(this, ToolboxDesigner.ProcessFunction(separator, formatTexts));
        }
        public static string get_ProcessFunction()
        {
            string e = ToolboxLoader.ProcessFunction(58796);
            return e;
        }
        public static string get_QuoteSymbol()
        {
            string e = ToolboxLoader.ProcessFunction(58815);
            return e;
        }
        public static string get_HideForm()
        {
            string e = ToolboxLoader.ProcessFunction(58832);
            return e;
        }
        public static string get_GenerateFile()
        {
            string e = ToolboxLoader.ProcessFunction(58849);
            return e;
        }
        public static string ProcessFunction(ServerInfo profile, bool extended)
        {
            if (profile == (ServerInfo)StreamCollection.ProcessFunction(26820))
            {
                if (!extended)
                {
                    return get_GenerateFile();
                }
                return get_HideForm();
            }
            if (!extended)
            {
                return get_QuoteSymbol();
            }
            return get_ProcessFunction();
        }
        public static ServerInfo ProcessFunction(string profile)
        {
            if (StubLayout.ProcessFunction(profile, get_GenerateFile()) || StubLayout.ProcessFunction(profile, get_HideForm()))
            {
                return (ServerInfo)StreamCollection.ProcessFunction(26824);
            }
            return (ServerInfo)StreamCollection.ProcessFunction(26828);
        }
    }
}
