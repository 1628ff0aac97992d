namespace Jalrora.Core
{
    internal sealed class MethodContextConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.List<UnbindArgs>.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
