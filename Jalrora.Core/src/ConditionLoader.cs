/*
 * Exposes channel values derived from the internal lastName array, and a Tag read from the base
 * class's keyed storage.
 */
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ConditionLoader : MenuHelper
    {
        internal string[] lastName;

        public string Channel => VALMEBEX.WebSync.Extensible.ClearClient(lastName);

        public string[] Channels => VALMEBEX.WebSync.Extensible.EnableEmulator(lastName);

        /// <summary>
        /// The ?? fallback turns a null from DeserializeString into an empty string, so Tag never
        /// returns null.
        /// </summary>
        public string Tag => (JsonTextSerializer.DeserializeString(ClearClient(ToolboxLoader.ProcessFunction(81824))) ?? "");
    }
}
