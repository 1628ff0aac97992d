using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Extension accessors that attach a EmulatedDatagramSocket to receive arguments, so handlers know which
    /// virtual socket the data came from.
    /// </summary>
    [ComVisible(true)]
    public static class NetworkConverter
    {
        public static EmulatedDatagramSocket ProcessFunction(this LineTable args)
        {
            LineTable target = args;
            // Same key id in the getter and the setter, so the value written is the one read back.
            string key = ToolboxLoader.ProcessFunction(74399);
            object value = target.ClearClient(key);
            EmulatedDatagramSocket pageSet = AssemblyLoaderActionInfo.ProcessFunction(value);
            return pageSet;
        }
        public static void ProcessFunction(this LineTable args, EmulatedDatagramSocket pageSet)
        {
            LineTable target = args;
            string key = ToolboxLoader.ProcessFunction(74399);
            target.ClearClient(key, pageSet);
        }
    }
}
