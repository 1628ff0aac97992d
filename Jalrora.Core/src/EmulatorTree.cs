namespace Jalrora.Core
{
    internal sealed class EmulatorTree
    {
        internal static string ProcessFunction(string e, object[] o)
        {
            return string.Format(e, o);
        }
    }
}
