namespace Jalrora.Core
{
    internal sealed class BitmapLoaderConditionAttribute
    {
        internal static VALMEBEX.WebSync.Extensible ProcessFunction(ref System.Collections.Generic.List<VALMEBEX.WebSync.Extensible>.Enumerator e) { return e.Current; }
    }
}
