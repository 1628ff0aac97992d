namespace Jalrora.Core
{
    internal sealed class MethodLoader
    {
        internal static System.Collections.Generic.Dictionary<string, long> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, long>();
        }
    }
}
