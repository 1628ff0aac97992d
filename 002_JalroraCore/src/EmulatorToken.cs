namespace Jalrora.Core
{
    internal sealed class EmulatorToken
    {
    }
}
