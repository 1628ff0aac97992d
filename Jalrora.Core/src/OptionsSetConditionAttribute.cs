namespace Jalrora.Core
{
    internal sealed class OptionsSetConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>>> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>>>();
        }
    }
}
