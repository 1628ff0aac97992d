namespace Jalrora.Core
{
    internal sealed class ClientEventArgs
    {
        internal static byte[] ProcessFunction(QueueTree e)
        {
            return e.Random;
        }
    }
}
