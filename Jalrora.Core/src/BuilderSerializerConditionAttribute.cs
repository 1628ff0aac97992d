namespace Jalrora.Core
{
    internal sealed class BuilderSerializerConditionAttribute
    {
        internal static void ProcessFunction(ConnectArgs e, System.Guid? o)
        {
            e.LastSessionId = o;
        }
    }
}
