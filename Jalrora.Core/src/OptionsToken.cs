namespace Jalrora.Core
{
    internal sealed class OptionsToken
    {
        internal static int ProcessFunction(System.Threading.Thread e)
        {
            return e.ManagedThreadId;
        }
    }
}
