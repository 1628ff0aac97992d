namespace Jalrora.Core
{
    internal sealed class PluginInfo
    {
        internal static int ProcessFunction(System.Random e)
        {
            return e.Next();
        }
    }
}
