namespace Jalrora.Core
{
    internal sealed class QueueOptions
    {
        internal static System.Collections.Generic.Dictionary<string, object>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, object> e)
        {
            return e.Keys;
        }
    }
}
