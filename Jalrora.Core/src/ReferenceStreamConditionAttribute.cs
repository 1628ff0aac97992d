namespace Jalrora.Core
{
    internal sealed class ReferenceStreamConditionAttribute
    {
        internal static string ProcessFunction(ControlResolver e)
        {
            return e.ConferenceChannel;
        }
    }
}
