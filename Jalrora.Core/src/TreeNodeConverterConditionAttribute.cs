namespace Jalrora.Core
{
    internal sealed class TreeNodeConverterConditionAttribute
    {
        internal static System.Collections.Generic.List<Selection> ProcessFunction()
        {
            return new System.Collections.Generic.List<Selection>();
        }
    }
}
