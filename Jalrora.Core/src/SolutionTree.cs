namespace Jalrora.Core
{
    internal sealed class SolutionTree
    {
        internal static void ProcessFunction(MenuItemLayout e, PackageResolver o)
        {
            e.RequestArgs = o;
        }
    }
}
