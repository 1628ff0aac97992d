namespace Jalrora.Core
{
    internal sealed class BuilderDesigner
    {
        internal static bool ProcessFunction(string e)
        {
            return System.IO.File.Exists(e);
        }
    }
}
