namespace Jalrora.Core
{
    internal sealed class TemplateWizard
    {
    }
}
