namespace Jalrora.Core
{
    internal sealed class BuilderScope
    {
        internal static string ProcessFunction(ref double e)
        {
            return e.ToString();
        }
    }
}
