namespace Jalrora.Core
{
    internal sealed class StubDictionary
    {
        internal static void ProcessFunction(Callback<FormSet> e, FormSet o)
        {
            e(o);
        }
    }
}
