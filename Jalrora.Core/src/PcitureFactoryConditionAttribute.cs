namespace Jalrora.Core
{
    internal sealed class PcitureFactoryConditionAttribute
    {
        internal static Callback<OutlineList> ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnFailure;
        }
    }
}
