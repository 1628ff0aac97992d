namespace Jalrora.Core
{
    internal sealed class ToolboxInvokerActionInfo
    {
        internal static readonly QueueLayout<ActivatorDictionary> lastName;
    }
}
