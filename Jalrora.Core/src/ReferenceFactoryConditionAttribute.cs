namespace Jalrora.Core
{
    internal sealed class ReferenceFactoryConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<TemplateSettings> e, TemplateSettings o)
        {
            e(o);
        }
    }
}
