namespace Jalrora.Core
{
    internal sealed class IconTypeConditionAttribute
    {
        internal static System.Exception ProcessFunction(NodeList e)
        {
            return e.Exception;
        }
    }
}
