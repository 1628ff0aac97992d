namespace Jalrora.Core
{
    internal sealed class ViewSerializerConditionAttribute
    {
        internal static void ProcessFunction(DialogTree e, Callback<EmulatorSite> o)
        {
            e.OnComplete = o;
        }
    }
}
