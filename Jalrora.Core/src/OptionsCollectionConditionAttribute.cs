namespace Jalrora.Core
{
    internal sealed class OptionsCollectionConditionAttribute
    {
        internal static string ProcessFunction(ContextConverter e)
        {
            return e.FrameRate;
        }
    }
}
