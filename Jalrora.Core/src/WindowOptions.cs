using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Extension accessors for a PageSet held in a FileSettings value bag under a fixed key.
    /// </summary>
    [ComVisible(true)]
    public static class WindowOptions
    {
        public static PageSet ProcessFunction(this FileSettings settings)
        {
            FileSettings target = settings;
            // Getter and setter must use the same key id, or a stored value could never be read
            // back.
            string key = ToolboxLoader.ProcessFunction(74344);
            object value = target.ClearClient(key);
            PageSet pageSet = AssemblyLoaderActionInfo.ProcessFunction(value);
            return pageSet;
        }
        public static void ProcessFunction(this FileSettings settings, PageSet pageSet)
        {
            FileSettings target = settings;
            string key = ToolboxLoader.ProcessFunction(74344);
            target.ClearClient(key, pageSet);
        }
    }
}
