namespace Jalrora.Core
{
    internal sealed class OptionsLoaderActionInfo
    {
        internal static readonly SolutionFactory lastName;
    }
}
