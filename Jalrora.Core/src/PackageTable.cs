/*
 * Exposes Record and key data, each recomputed on every read from the internal lastName array of
 * Records through Extensible helpers, on a SymbolCollection base.
 */
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class PackageTable : SymbolCollection
    {
        internal VALMEBEX.WebSync.Record[] lastName;

        public VALMEBEX.WebSync.Record Record => VALMEBEX.WebSync.Extensible.bva(lastName);

        public VALMEBEX.WebSync.Record[] Records => VALMEBEX.WebSync.Extensible.RegisterPath(lastName);

        public string Key => VALMEBEX.WebSync.Extensible.ClearClient(lastName);

        public string[] Keys => VALMEBEX.WebSync.Extensible.buz(lastName);
    }
}
