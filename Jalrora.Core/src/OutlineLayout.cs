namespace Jalrora.Core
{
    internal sealed class OutlineLayout
    {
        internal static QueueLayout<StreamHelper> ProcessFunction(OptionsAttribute e)
        {
            return e.OnFailure;
        }
    }
}
