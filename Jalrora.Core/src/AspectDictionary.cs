/*
 * OutlineLoader whose conversions do nothing: ProcessFunction returns null for any value, and
 * QuoteSymbol returns default(T), such as 0 for int.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AspectDictionary : OutlineLoader
    {
        public override string ProcessFunction<T>(T value)
        {
            return null;
        }

        public override T QuoteSymbol<T>(string text)
        {
            return default(T);
        }
    }
}
