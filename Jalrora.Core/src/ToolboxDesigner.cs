namespace Jalrora.Core
{
    internal sealed class ToolboxDesigner
    {
        internal static string ProcessFunction(string e, string[] o)
        {
            return string.Join(e, o);
        }
    }
}
