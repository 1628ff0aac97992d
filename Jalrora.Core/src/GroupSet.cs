namespace Jalrora.Core
{
    internal sealed class GroupSet
    {
        internal static byte[] ProcessFunction(ProcessLoader e)
        {
            return e.Random;
        }
    }
}
