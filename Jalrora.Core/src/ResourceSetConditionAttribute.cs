namespace Jalrora.Core
{
    internal sealed class ResourceSetConditionAttribute
    {
        internal static System.Exception ProcessFunction(DomainEditor e)
        {
            return e.Exception;
        }
    }
}
