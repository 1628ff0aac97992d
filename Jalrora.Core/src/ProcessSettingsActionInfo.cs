namespace Jalrora.Core
{
    internal sealed class ProcessSettingsActionInfo
    {
        internal static readonly System.Collections.Generic.List<VALMEBEX.WebSync.Message> lastName;
    }
}
