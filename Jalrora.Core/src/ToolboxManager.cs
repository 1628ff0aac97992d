namespace Jalrora.Core
{
    internal sealed class ToolboxManager
    {
        internal static System.Threading.Timer ProcessFunction(System.Threading.TimerCallback e, object o, int p, int q)
        {
            return new System.Threading.Timer(e, o, p, q);
        }
    }
}
