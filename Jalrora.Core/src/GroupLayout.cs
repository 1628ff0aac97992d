namespace Jalrora.Core
{
    internal sealed class GroupLayout
    {
        internal static QueueLayout<FormStack> ProcessFunction(ClientLoader e)
        {
            return e.OnComplete;
        }
    }
}
