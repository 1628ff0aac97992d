namespace Jalrora.Core
{
    internal sealed class SelectionConverter
    {
        internal static System.Collections.Generic.Dictionary<string, int> ProcessFunction(int e)
        {
            return new System.Collections.Generic.Dictionary<string, int>(e);
        }
    }
}
