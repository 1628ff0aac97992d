namespace Jalrora.Core
{
    internal sealed class MethodContext
    {
        internal static string ProcessFunction(ResourceInvoker e)
        {
            return e.TurnPassword;
        }
    }
}
