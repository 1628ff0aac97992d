namespace Jalrora.Core
{
    internal sealed class ReferenceSerializerConditionAttribute
    {
        internal static void ProcessFunction(ConfigTree e, ProjectDesigner o)
        {
            e.Extensions = o;
        }
    }
}
