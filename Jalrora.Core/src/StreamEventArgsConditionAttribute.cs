namespace Jalrora.Core
{
    internal sealed class StreamEventArgsConditionAttribute
    {
        internal static Callback<OptionsTree> ProcessFunction(JoinArgs e)
        {
            return e.OnReceive;
        }
    }
}
