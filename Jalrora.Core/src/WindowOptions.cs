/*
 * Stores and reads an EmulatedDatagramSocket on a FileSettings through ClearClient under one key
 * from ToolboxLoader, the same pattern NetworkConverter uses on LineTable. The getter passes the
 * stored object through AssemblyLoaderActionInfo, and both methods must use the same key.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Extension accessors for a EmulatedDatagramSocket held in a FileSettings value bag under a fixed key.
    /// </summary>
    [ComVisible(true)]
    public static class WindowOptions
    {
        public static EmulatedDatagramSocket ProcessFunction(this FileSettings settings)
        {
            FileSettings target = settings;
            string key = ToolboxLoader.ProcessFunction(74344);
            object value = target.ClearClient(key);
            EmulatedDatagramSocket pageSet = AssemblyLoaderActionInfo.ProcessFunction(value);
            return pageSet;
        }
        public static void ProcessFunction(this FileSettings settings, EmulatedDatagramSocket pageSet)
        {
            FileSettings target = settings;
            string key = ToolboxLoader.ProcessFunction(74344);
            target.ClearClient(key, pageSet);
        }
    }
}
