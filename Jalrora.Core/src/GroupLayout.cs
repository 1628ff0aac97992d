namespace Jalrora.Core
{
    internal sealed class GroupLayout
    {
        internal static QueueLayout<FormStack> ProcessFunction(TcpAcceptArgs e)
        {
            return e.OnComplete;
        }
    }
}
