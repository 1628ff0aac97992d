namespace Jalrora.Core
{
    internal sealed class OutlineEditor
    {
        internal static void ProcessFunction(SolutionSite e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
