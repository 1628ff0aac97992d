namespace Jalrora.Core
{
    internal sealed class VectorToken
    {
        internal static System.Collections.Generic.Dictionary<string, string>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, string>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
}
