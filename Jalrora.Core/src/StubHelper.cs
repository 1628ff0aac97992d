namespace Jalrora.Core
{
    internal sealed class StubHelper
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
