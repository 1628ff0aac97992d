namespace Jalrora.Core
{
    internal sealed class PcitureFactoryConditionAttribute
    {
        internal static QueueLayout<OutlineList> ProcessFunction(ControlResolver e)
        {
            return e.OnFailure;
        }
    }
}
