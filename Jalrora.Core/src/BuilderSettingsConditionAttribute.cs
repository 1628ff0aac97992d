namespace Jalrora.Core
{
    internal sealed class BuilderSettingsConditionAttribute
    {
        internal static int ProcessFunction(ActionToken e)
        {
            return e.ChannelIndex;
        }
    }
}
