namespace Jalrora.Core
{
    internal sealed class WindowManager
    {
        internal static bool ProcessFunction(FunctionOptions e)
        {
            return e.Closed;
        }
    }
}
