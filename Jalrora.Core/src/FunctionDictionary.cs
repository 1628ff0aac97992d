/*
 * Same shape as ConditionLoader: channel values derived from the internal lastName array, plus a
 * Tag from the base class's keyed storage.
 */
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class FunctionDictionary : MenuHelper
    {
        internal string[] lastName;

        public string Channel => VALMEBEX.WebSync.Extensible.ClearClient(lastName);

        public string[] Channels => VALMEBEX.WebSync.Extensible.EnableEmulator(lastName);

        /// <summary>
        /// A null from DeserializeString becomes an empty string, so this never returns null.
        /// </summary>
        public string Tag => (JsonTextSerializer.DeserializeString(ClearClient(ToolboxLoader.ProcessFunction(81824))) ?? "");
    }
}
