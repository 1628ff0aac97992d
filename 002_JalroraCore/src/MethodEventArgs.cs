namespace Jalrora.Core
{
    internal sealed class MethodEventArgs
    {
        internal static int ProcessFunction(PathList e)
        {
            return e.ComponentId;
        }
    }
}
