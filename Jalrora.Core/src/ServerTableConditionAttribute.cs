namespace Jalrora.Core
{
    internal sealed class ServerTableConditionAttribute
    {
        internal static System.Collections.Generic.List<UnbindArgs> ProcessFunction()
        {
            return new System.Collections.Generic.List<UnbindArgs>();
        }
    }
}
