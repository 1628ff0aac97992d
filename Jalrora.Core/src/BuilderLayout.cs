namespace Jalrora.Core
{
    internal sealed class BuilderLayout
    {
        internal static bool ProcessFunction(string e)
        {
            return string.IsNullOrEmpty(e);
        }
    }
}
