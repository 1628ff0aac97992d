namespace Jalrora.Core
{
    internal sealed class FileSerializerConditionAttribute
    {
        internal static string ProcessFunction(StubManager e)
        {
            return e.RequestUrl;
        }
    }
}
