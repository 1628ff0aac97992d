namespace Jalrora.Core
{
    internal sealed class SelectionTypeActionInfo
    {
        internal static readonly ConnectArgs lastName;
    }
}
