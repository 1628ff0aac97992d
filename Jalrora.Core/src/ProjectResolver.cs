namespace Jalrora.Core
{
    internal sealed class ProjectResolver
    {
        internal static int ProcessFunction(int e, int o)
        {
            return System.Math.Max(e, o);
        }
    }
}
