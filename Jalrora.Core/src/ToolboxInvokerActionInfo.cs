namespace Jalrora.Core
{
    internal sealed class ToolboxInvokerActionInfo
    {
        internal static readonly Callback<ActivatorDictionary> lastName;
    }
}
