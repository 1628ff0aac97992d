namespace Jalrora.Core
{
    internal sealed class StreamConverter
    {
        internal static string ProcessFunction(ref int e)
        {
            return e.ToString();
        }
    }
}
