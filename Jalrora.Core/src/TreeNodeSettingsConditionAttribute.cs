namespace Jalrora.Core
{
    internal sealed class TreeNodeSettingsConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, bool o)
        {
            e.UseDtls = o;
        }
    }
}
