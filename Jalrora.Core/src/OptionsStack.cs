namespace Jalrora.Core
{
    internal sealed class OptionsStack
    {
        internal static int ProcessFunction(ComponentQueue e)
        {
            return e.Timeout;
        }
    }
}
