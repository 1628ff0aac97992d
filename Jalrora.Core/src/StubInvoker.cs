namespace Jalrora.Core
{
    internal sealed class StubInvoker
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, object>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
