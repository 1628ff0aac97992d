namespace Jalrora.Core
{
    internal sealed class BitmapCollection
    {
        internal static QueueLayout<IconResolver> ProcessFunction(PluginManager e)
        {
            return e.OnSuccess;
        }
    }
}
