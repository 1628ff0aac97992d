namespace Jalrora.Core
{
    internal sealed class ToolboxEventArgs
    {
        internal static int ProcessFunction(int e)
        {
            return System.Math.Abs(e);
        }
    }
}
