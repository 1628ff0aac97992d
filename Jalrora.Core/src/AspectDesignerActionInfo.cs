namespace Jalrora.Core
{
    internal sealed class AspectDesignerActionInfo
    {
        internal static ContextHelper ProcessFunction(object e)
        {
            return (ContextHelper)e;
        }
    }
}
