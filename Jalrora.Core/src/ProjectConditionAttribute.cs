namespace Jalrora.Core
{
    internal sealed class ProjectConditionAttribute
    {
        internal static DirectoryResolver[] QuoteSymbol(ControlTree e)
        {
            return e.Values;
        }
    }
}
