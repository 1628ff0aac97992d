namespace Jalrora.Core
{
    internal sealed class OptionsQueue
    {
        internal static object ProcessFunction(ClientLoader e)
        {
            return e.State;
        }
    }
}
