namespace Jalrora.Core
{
    internal sealed class FormDesigner
    {
        internal static string ProcessFunction(ConferenceLink e)
        {
            return e.PeerId;
        }
    }
}
