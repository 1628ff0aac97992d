namespace Jalrora.Core
{
    internal sealed class ServerManagerActionInfo
    {
        internal static readonly ControlLoader lastName;
    }
}
