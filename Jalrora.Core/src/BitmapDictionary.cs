namespace Jalrora.Core
{
    internal sealed class BitmapDictionary
    {
        internal static byte[] ProcessFunction(ConditionTree e)
        {
            return e.Buffer;
        }
    }
}
