namespace Jalrora.Core
{
    internal sealed class SelectionSiteConditionAttribute
    {
        internal static System.Collections.Generic.List<DirectoryResolver> ProcessFunction()
        {
            return new System.Collections.Generic.List<DirectoryResolver>();
        }
    }
}
