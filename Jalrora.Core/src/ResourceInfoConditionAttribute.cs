namespace Jalrora.Core
{
    internal sealed class ResourceInfoConditionAttribute
    {
        internal static string ProcessFunction(ReferenceEditor e)
        {
            return e.ConnectionAddress;
        }
    }
}
