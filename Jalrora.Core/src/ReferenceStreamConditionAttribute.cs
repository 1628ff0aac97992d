namespace Jalrora.Core
{
    internal sealed class ReferenceStreamConditionAttribute
    {
        internal static string ProcessFunction(JoinConferenceArgs e)
        {
            return e.ConferenceChannel;
        }
    }
}
