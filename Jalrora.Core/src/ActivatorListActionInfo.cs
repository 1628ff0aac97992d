namespace Jalrora.Core
{
    internal sealed class ActivatorListActionInfo
    {
        internal static AddinService[] ProcessFunction(int e)
        {
            return new AddinService[e];
        }
    }
}
