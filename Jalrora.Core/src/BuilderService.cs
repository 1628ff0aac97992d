namespace Jalrora.Core
{
    internal sealed class BuilderService
    {
        internal static bool ProcessFunction(System.Threading.Thread e)
        {
            return e.IsBackground;
        }
    }
}
