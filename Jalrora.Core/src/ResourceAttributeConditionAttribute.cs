namespace Jalrora.Core
{
    internal sealed class ResourceAttributeConditionAttribute
    {
        internal static void ProcessFunction(Callback<ActionProvider> e, ActionProvider o)
        {
            e(o);
        }
    }
}
