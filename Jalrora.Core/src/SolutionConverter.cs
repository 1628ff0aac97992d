namespace Jalrora.Core
{
    internal sealed class SolutionConverter
    {
        internal static void ProcessFunction(QueueLayout<StreamTree> e, StreamTree o)
        {
            e(o);
        }
    }
}
