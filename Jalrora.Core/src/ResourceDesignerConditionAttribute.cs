namespace Jalrora.Core
{
    internal sealed class ResourceDesignerConditionAttribute
    {
        internal static int ProcessFunction(OptionsTable e)
        {
            return e.LastTimeout;
        }
    }
}
