namespace Jalrora.Core
{
    internal sealed class ReferenceOptionsConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, OutlineToken o)
        {
            e.Transport = o;
        }
    }
}
