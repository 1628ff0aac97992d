namespace Jalrora.Core
{
    internal sealed class AssistantHelper
    {
        internal static string ProcessFunction(string e)
        {
            return e.Trim();
        }
    }
}
