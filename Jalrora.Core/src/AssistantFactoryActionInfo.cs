namespace Jalrora.Core
{
    internal sealed class AssistantFactoryActionInfo
    {
        internal static Callback<PublishSuccessArgs> ProcessFunction(System.Delegate e) { return (Callback<PublishSuccessArgs>)e; }
    }
}
