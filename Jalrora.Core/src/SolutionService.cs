/*
 * Abstract contract: one method takes an int, one returns a bool.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public abstract class SolutionService
    {
        public abstract void ProcessFunction(int isValid);

        public abstract bool QuoteSymbol();
    }
}
