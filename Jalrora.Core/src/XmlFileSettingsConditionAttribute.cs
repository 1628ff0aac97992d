namespace Jalrora.Core
{
    internal sealed class XmlFileSettingsConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<IconResolver> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
