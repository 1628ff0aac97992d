namespace Jalrora.Core
{
    internal sealed class OutlineScope
    {
        internal static QueueLayout<AddinEditor> ProcessFunction(CommandLoader e)
        {
            return e.OnSuccess;
        }
    }
}
