using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The device context.</summary>
    internal sealed class DeviceContext
    {
        /// <summary>
        /// One of two shared contexts. Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DeviceContext lastName;
        /// <summary>
        /// A second shared context. Do not treat it as interchangeable with lastName by reference.
        /// </summary>
        internal static readonly DeviceContext nameHeader;

        internal static System.Collections.Generic.Dictionary<string, object> QuoteSymbol(VALMEBEX.Dynamic e)
        {
            return e.DynamicProperties;
        }

        /// <summary>
        /// A copy of the object's dynamic properties, for handing on to event arguments.
        /// </summary>
        internal static Dictionary<string, object> ProcessFunction(VALMEBEX.Dynamic e)
        {
            return e.DynamicProperties;
        }
    }

    /// <summary>The device context condition attribute.</summary>
    internal sealed class DeviceContextConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only during static initialization.
        /// </summary>
        internal static readonly DeviceContextConditionAttribute lastName;
    }
}
