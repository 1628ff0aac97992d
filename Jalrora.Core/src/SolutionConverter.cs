namespace Jalrora.Core
{
    internal sealed class SolutionConverter
    {
        internal static void ProcessFunction(Callback<StreamTree> e, StreamTree o)
        {
            e(o);
        }
    }
}
