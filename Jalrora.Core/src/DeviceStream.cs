/*
 * Invokes a callback with a form service, so the callback runs on the caller's thread before this
 * returns.
 */
namespace Jalrora.Core
{
    /// <summary>The device stream.</summary>
    internal sealed class DeviceStream
    {
        protected internal static readonly DeviceStream lastName;

        internal static void ProcessFunction(Callback<FormService> e, FormService o)
        {
            // A null callback throws NullReferenceException; exceptions from the callback
            // propagate.
            e(o);
        }
    }

    /// <summary>The device stream implementation.</summary>
    internal sealed class DeviceStreamConditionAttribute
    {
        internal static readonly DeviceStreamConditionAttribute lastName;
    }
}
