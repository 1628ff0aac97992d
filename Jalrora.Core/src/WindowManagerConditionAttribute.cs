namespace Jalrora.Core
{
    internal sealed class WindowManagerConditionAttribute
    {
        internal static void ProcessFunction(ConfigTree e, byte[] o)
        {
            e.SubjectUniqueId = o;
        }
    }
}
