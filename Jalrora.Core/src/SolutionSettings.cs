namespace Jalrora.Core
{
    internal sealed class SolutionSettings
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, string>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
