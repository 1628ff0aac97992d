namespace Jalrora.Core
{
    internal sealed class AspectTreeActionInfo
    {
        internal static System.Guid[] ProcessFunction(int e)
        {
            return new System.Guid[e];
        }
    }
}
