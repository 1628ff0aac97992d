namespace Jalrora.Core
{
    internal sealed class RegistryTokenActionInfo
    {
        internal static readonly ConferenceLink lastName;
    }
}
