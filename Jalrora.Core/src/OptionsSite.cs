namespace Jalrora.Core
{
    internal sealed class OptionsSite
    {
        internal static void ProcessFunction(TemplateProvider e, QueueLayout<IconStack> o)
        {
            e.OnFailure = o;
        }
    }
}
