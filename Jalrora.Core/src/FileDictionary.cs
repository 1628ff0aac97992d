namespace Jalrora.Core
{
    internal sealed class FileDictionary
    {
        internal static int ProcessFunction(ref System.DateTime e)
        {
            return e.Day;
        }
    }
}
