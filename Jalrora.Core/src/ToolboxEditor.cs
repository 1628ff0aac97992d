namespace Jalrora.Core
{
    internal sealed class ToolboxEditor
    {
        internal static double ProcessFunction(double e)
        {
            return System.Math.Sin(e);
        }
    }
}
