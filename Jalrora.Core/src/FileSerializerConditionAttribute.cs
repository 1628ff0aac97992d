namespace Jalrora.Core
{
    internal sealed class FileSerializerConditionAttribute
    {
        internal static string ProcessFunction(ClientMethodArgs e)
        {
            return e.RequestUrl;
        }
    }
}
