namespace Jalrora.Core
{
    internal sealed class AspectDesignerActionInfo
    {
    }
}
