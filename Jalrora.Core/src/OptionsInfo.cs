namespace Jalrora.Core
{
    internal sealed class OptionsInfo
    {
        internal static System.Collections.Generic.Dictionary<string, string> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
    }
}
