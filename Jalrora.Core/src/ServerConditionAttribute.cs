namespace Jalrora.Core
{
    internal sealed class ServerConditionAttribute
    {
        internal static int ProcessFunction(ActionToken e)
        {
            return e.StreamIndex;
        }
    }
}
