namespace Jalrora.Core
{
    internal sealed class GroupLayout
    {
        internal static Callback<FormStack> ProcessFunction(TcpAcceptArgs e)
        {
            return e.OnComplete;
        }
    }
}
