namespace Jalrora.Core
{
    internal sealed class ProcessTreeConditionAttribute
    {
        internal static OutlineSerializer ProcessFunction(ref System.Collections.Generic.List<OutlineSerializer>.Enumerator e)
        {
            return e.Current;
        }
    }
}
