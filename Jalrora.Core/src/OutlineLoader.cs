/*
 * Abstract pair of generic conversions between a value of any type and a string.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public abstract class OutlineLoader
    {
        public abstract string ProcessFunction<T>(T value);

        public abstract T QuoteSymbol<T>(string text);
    }
}
