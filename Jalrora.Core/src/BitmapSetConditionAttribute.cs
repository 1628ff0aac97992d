namespace Jalrora.Core
{
    internal sealed class BitmapSetConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PluginDictionary> e, PluginDictionary o)
        {
            e.SetResult(o);
        }
    }
}
