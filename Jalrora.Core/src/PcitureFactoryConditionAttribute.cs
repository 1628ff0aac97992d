namespace Jalrora.Core
{
    internal sealed class PcitureFactoryConditionAttribute
    {
        internal static QueueLayout<OutlineList> ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnFailure;
        }
    }
}
