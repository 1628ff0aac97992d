namespace Jalrora.Core
{
    internal sealed class ProjectFactoryConditionAttribute
    {
        internal static void ProcessFunction(OptionsConverter e, Callback<NodeList> o)
        {
            e.OnFailure = o;
        }
    }
}
