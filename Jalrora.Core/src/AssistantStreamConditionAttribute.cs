namespace Jalrora.Core
{
    internal sealed class AssistantStreamConditionAttribute
    {
        /// <summary>
        /// The conference channel of the stack.
        /// </summary>
        internal static string QuoteSymbol(NetworkStack e)
        {
            return e.Channel;
        }
    }
}
