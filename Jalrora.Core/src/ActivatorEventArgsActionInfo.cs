namespace Jalrora.Core
{
    internal sealed class ActivatorEventArgsActionInfo
    {
        internal static ViewOptions[] ProcessFunction(int e)
        {
            return new ViewOptions[e];
        }
    }
}
