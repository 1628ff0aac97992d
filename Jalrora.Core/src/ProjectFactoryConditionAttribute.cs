namespace Jalrora.Core
{
    internal sealed class ProjectFactoryConditionAttribute
    {
        internal static void ProcessFunction(OptionsConverter e, QueueLayout<NodeList> o)
        {
            e.OnFailure = o;
        }
    }
}
