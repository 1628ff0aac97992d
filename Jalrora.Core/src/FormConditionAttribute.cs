namespace Jalrora.Core
{
    internal sealed class FormConditionAttribute
    {
        internal static EmulatorService ProcessFunction(ControlContext<QueueProvider, EmulatorService> e, QueueProvider o)
        {
            return e(o);
        }
    }
}
