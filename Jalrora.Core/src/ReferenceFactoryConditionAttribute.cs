namespace Jalrora.Core
{
    internal sealed class ReferenceFactoryConditionAttribute
    {
        internal static void ProcessFunction(Callback<TemplateSettings> e, TemplateSettings o)
        {
            e(o);
        }
    }
}
