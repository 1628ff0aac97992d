namespace Jalrora.Core
{
    internal sealed class FormServiceActionInfo
    {
        internal static readonly ControlContext<QueueProvider, EmulatorService> lastName;
    }
}
