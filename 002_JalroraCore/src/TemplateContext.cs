namespace Jalrora.Core
{
    internal class TemplateContext
    {
    }
}
