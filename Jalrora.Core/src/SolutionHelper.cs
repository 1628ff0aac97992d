namespace Jalrora.Core
{
    internal sealed class SolutionHelper
    {
        internal static bool ProcessFunction(XmlFileSerializer e)
        {
            return e.Handled;
        }
    }
}
