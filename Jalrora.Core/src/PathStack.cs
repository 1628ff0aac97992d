namespace Jalrora.Core
{
    internal sealed class PathStack
    {
        internal static Callback<VectorConverter> ProcessFunction(ComponentQueue e)
        {
            return e.OnSuccess;
        }
    }
}
