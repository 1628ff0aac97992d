namespace Jalrora.Core
{
    internal sealed class MethodCollection
    {
        internal static System.Collections.Generic.Dictionary<string, string>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, string> e)
        {
            return e.Keys;
        }
    }
}
