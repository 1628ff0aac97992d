/*
 * Sets the integer value of a resource and reads the extensions of a WebSync extensible object.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog context.</summary>
    internal sealed class DialogContext
    {
        protected internal static readonly DialogContext lastName;

        /// <summary>
        /// No range check is made on o before it is stored.
        /// </summary>
        internal static void ProcessFunction(Resource e, int o)
        {
            e.Value = o;
        }
    }

    /// <summary>The dialog context condition attribute.</summary>
    internal sealed class DialogContextConditionAttribute
    {
        /// <summary>
        /// Returns the Extensions object itself, not a copy made here.
        /// </summary>
        internal static VALMEBEX.WebSync.Extensions QuoteSymbol(VALMEBEX.WebSync.Extensible e)
        {
            return e.Extensions;
        }
        internal static readonly DialogContextConditionAttribute lastName;
        protected internal static readonly DialogContextConditionAttribute nameHeader;
    }
}
