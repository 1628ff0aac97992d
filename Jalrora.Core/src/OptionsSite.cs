namespace Jalrora.Core
{
    internal sealed class OptionsSite
    {
        internal static void ProcessFunction(TemplateProvider e, Callback<IconStack> o)
        {
            e.OnFailure = o;
        }
    }
}
