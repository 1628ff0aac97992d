namespace Jalrora.Core
{
    internal sealed class ProjectQueue
    {
        internal static float ProcessFunction(System.Collections.Generic.List<float> e, int o)
        {
            return e[o];
        }
    }
}
