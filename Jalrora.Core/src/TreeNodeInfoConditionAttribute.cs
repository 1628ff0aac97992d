namespace Jalrora.Core
{
    internal sealed class TreeNodeInfoConditionAttribute
    {
        internal static System.Guid? ProcessFunction(BuilderInfo e)
        {
            return e.ClientId;
        }
    }
}
