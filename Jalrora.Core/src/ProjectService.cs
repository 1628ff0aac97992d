namespace Jalrora.Core
{
    internal sealed class ProjectService
    {
        internal static void ProcessFunction(System.Collections.Generic.List<float> e, int o, int p)
        {
            e.RemoveRange(o, p);
        }
    }
}
