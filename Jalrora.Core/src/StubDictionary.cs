namespace Jalrora.Core
{
    internal sealed class StubDictionary
    {
        internal static void ProcessFunction(QueueLayout<FormSet> e, FormSet o)
        {
            e(o);
        }
    }
}
