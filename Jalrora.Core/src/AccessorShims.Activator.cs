/*
 * Provides a generic delegate type and a set of sealed classes whose static methods each carry out
 * exactly one operation on another type: reading a property, assigning a property, calling a
 * library method, invoking a delegate or creating a new object. Callers reach those members
 * through a method call rather than touching them directly, and each method hands back whatever
 * the wrapped member returns. The methods share no state and need no call order, and every method
 * catches nothing, so exceptions from the wrapped member reach the caller unchanged.
 */
namespace Jalrora.Core
{
    using System;

    /// <summary>
    /// Represents a <see cref="Delegate"/> for activation.
    /// </summary>
    /// <typeparam name="A">The activator.</typeparam>
    /// <param name="target">The target.</param>
    /// <param name="name">The name.</param>
    /// <param name="valueJson">The value JSON.</param>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void ActivatorEditor<A>(A target, string name, string valueJson);

    internal sealed class ActivatorInfoConditionAttribute
    {
        protected internal static readonly ActivatorInfoConditionAttribute lastName;
        /// <summary>
        /// Returns whatever the Key property of e yields; if e is a null reference, the access
        /// throws NullReferenceException.
        /// </summary>
        internal static byte[] ProcessFunction(ContextAttribute e)
        {
            return e.Key;
        }
    }

    internal sealed class ActivatorLayout
    {
        internal static readonly ActivatorLayout lastName;

        /// <summary>
        /// The DateTime comes in by ref, but the method only reads it and returns the hour
        /// component, from 0 to 23; for 14:30 it returns 14.
        /// </summary>
        internal static int ProcessFunction(ref System.DateTime e)
        {
            return e.Hour;
        }
    }

    internal sealed class ActivatorOptions
    {
        internal static readonly ActivatorOptions lastName;
        /// <summary>
        /// Returns the ClientSrtpProtectionProfiles array of e as the property getter yields it,
        /// with no processing.
        /// </summary>
        internal static int[] ProcessFunction(FunctionOptions e)
        {
            return e.ClientSrtpProtectionProfiles;
        }
    }

    internal sealed class ActivatorSettings
    {
        protected internal static readonly ActivatorSettings lastName;
    }

    internal sealed class ActivatorScope
    {
        protected internal static readonly ActivatorScope lastName;
        /// <summary>
        /// Assigns o to the Candidate property of e; any validation is left to that property's
        /// setter.
        /// </summary>
        internal static void ProcessFunction(EmulatorSite e, string o)
        {
            e.Candidate = o;
        }
    }

    internal sealed class ActivatorFactory
    {
        /// <summary>
        /// Uses List.InsertRange, which inserts every item of p at index o and shifts later items
        /// right: for [1, 2], o = 1 and p = [9], the list becomes [1, 9, 2]. o must lie between 0
        /// and Count inclusive, otherwise ArgumentOutOfRangeException is thrown, and a null p
        /// throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<double> e, int o, System.Collections.Generic.IEnumerable<double> p)
        {
            e.InsertRange(o, p);
        }
        protected internal static readonly ActivatorFactory lastName;
    }

    internal sealed class ActivatorHelper
    {
        protected internal static readonly ActivatorHelper lastName;

        /// <summary>
        /// Completes an asynchronous receive; o receives the sender's end point.
        /// </summary>
        internal static int ProcessFunction(System.Net.Sockets.Socket e, System.IAsyncResult o, ref System.Net.EndPoint p)
        {
            // EndReceiveFrom blocks until the receive started by BeginReceiveFrom on this same
            // socket completes, then returns the number of bytes received. It also writes the
            // sender's end point into p, which is why p is passed by ref.
            return e.EndReceiveFrom(o, ref p);
        }
    }

    internal sealed class ActivatorSerializer
    {
        protected internal static readonly ActivatorSerializer lastName;

        internal static void ProcessFunction(SolutionLoader e, int o)
        {
            // Assigns o to the Index property of e; range checks, if any, belong to that setter.
            e.Index = o;
        }
    }

    internal sealed class ActivatorLoader
    {
        protected internal static readonly ActivatorLoader lastName;

        internal static void ProcessFunction(DriveService e, bool o)
        {
            // Assigns o to the IsValid property of e.
            e.IsValid = o;
        }
    }

    internal sealed class ActivatorProvider
    {
        protected internal static readonly ActivatorProvider lastName;

        internal static System.Text.StringBuilder ProcessFunction(System.Text.StringBuilder e, char o)
        {
            // StringBuilder.Append returns the same builder, so calls can be chained; appending
            // 'c' to a builder holding "ab" leaves "abc".
            return e.Append(o);
        }
    }

    internal sealed class ActivatorManagerActionInfo
    {
        /// <summary>
        /// This field is not readonly, so any code in the assembly can replace the array, and every
        /// reader sees the one shared static value.
        /// </summary>
        internal static PluginLayout[] lastName;
    }

    internal sealed class ActivatorEventArgsConditionAttribute
    {
        protected internal static readonly ActivatorEventArgsConditionAttribute lastName;
    }

    internal sealed class ActivatorFactoryConditionAttribute
    {
        protected internal static readonly ActivatorFactoryConditionAttribute lastName;
    }

    internal sealed class ActivatorHelperConditionAttribute
    {
        protected internal static readonly ActivatorHelperConditionAttribute lastName;

        internal static long ProcessFunction(IceCandidate e)
        {
            // Returns the TieBreaker value of e as a long, unchanged.
            return e.TieBreaker;
        }
    }

    internal sealed class ActivatorInvokerConditionAttribute
    {
        internal static readonly ActivatorInvokerConditionAttribute lastName;
    }

    internal sealed class ActivatorLayoutConditionAttribute
    {
        internal static readonly ActivatorLayoutConditionAttribute lastName;
    }

    internal sealed class ActivatorListConditionAttribute
    {
        protected internal static readonly ActivatorListConditionAttribute lastName;
        internal static readonly ActivatorListConditionAttribute nameHeader;

        /// <summary>
        /// Returns the MessageBroker of a UdpCandidate; QuoteSymbol below does the same for a
        /// RelayedCandidate, because the two parameter types need separate methods.
        /// </summary>
        internal static StunTransactionBroker ProcessFunction(UdpCandidate e)
        {
            return e.MessageBroker;
        }

        internal static StunTransactionBroker QuoteSymbol(RelayedCandidate e)
        {
            return e.MessageBroker;
        }
    }

    internal sealed class ActivatorLoaderConditionAttribute
    {
        internal static System.Threading.Tasks.TaskCompletionSource<AssemblyProvider> ProcessFunction()
        {
            // Each call creates a new, uncompleted TaskCompletionSource with default options, so
            // continuations on its Task may run synchronously on whichever thread completes it.
            return new System.Threading.Tasks.TaskCompletionSource<AssemblyProvider>();
        }
        internal static readonly ActivatorLoaderConditionAttribute lastName;
    }

    internal sealed class ActivatorManagerConditionAttribute
    {
        protected internal static readonly ActivatorManagerConditionAttribute lastName;
    }

    internal sealed class ActivatorOptionsConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, string o)
        {
            // Assigns o to the UserNickname property of e.
            e.UserNickname = o;
        }
        protected internal static readonly ActivatorOptionsConditionAttribute lastName;
    }

    internal sealed class ActivatorProviderConditionAttribute
    {
        protected internal static readonly ActivatorProviderConditionAttribute lastName;
    }

    internal sealed class ActivatorQueueConditionAttribute
    {
        internal static readonly ActivatorQueueConditionAttribute lastName;
    }

    internal sealed class ActivatorResolverActionInfo
    {
        /// <summary>
        /// This field is static but not readonly, so its IceComponent can be reassigned, and all
        /// code reads one shared value.
        /// </summary>
        internal static IceComponent lastName;
    }

    internal sealed class ActivatorResolverConditionAttribute
    {
        internal static readonly ActivatorResolverConditionAttribute lastName;

        internal static void ProcessFunction(Assembly e, BuilderCollection o)
        {
            // Assigns the BuilderCollection o to the Candidate property of e.
            e.Candidate = o;
        }
    }

    internal sealed class ActivatorScopeConditionAttribute
    {
        internal static VALMEBEX.WebSync.Record ProcessFunction(string e)
        {
            // Constructs a new Record from e on every call, so no instance is reused between
            // calls.
            return new VALMEBEX.WebSync.Record(e);
        }
        internal static readonly ActivatorScopeConditionAttribute lastName;
    }

    internal sealed class ActivatorSerializerConditionAttribute
    {
        protected internal static readonly ActivatorSerializerConditionAttribute lastName;
        internal static ControlEventArgs ProcessFunction(ControlContext<string, ControlEventArgs> e, string o)
        {
            // Invokes the delegate e with o and returns its result; a null e throws
            // NullReferenceException.
            return e(o);
        }
    }

    internal sealed class ActivatorService
    {
        internal static readonly ActivatorService lastName;
        protected internal static readonly ActivatorService nameHeader;

        /// <summary>
        /// Assigns o to the IPv4Addresses property of e; QuoteSymbol below makes the same
        /// assignment, so the two methods have the same effect.
        /// </summary>
        internal static void ProcessFunction(SctpInitChunk e, EmulatorEventArgs[] o)
        {
            e.IPv4Addresses = o;
        }

        internal static void QuoteSymbol(SctpInitChunk e, EmulatorEventArgs[] o)
        {
            e.IPv4Addresses = o;
        }
    }

    internal sealed class ActivatorServiceConditionAttribute
    {
        internal static readonly ActivatorServiceConditionAttribute lastName;
    }

    internal sealed class ActivatorSetConditionAttribute
    {
        protected internal static readonly ActivatorSetConditionAttribute lastName;
        internal static void ProcessFunction(FunctionLoader e, object o)
        {
            // Stores o as the PeerState of e; because the property is typed object, any value,
            // null included, compiles.
            e.PeerState = o;
        }
    }

    internal sealed class ActivatorSettingsConditionAttribute
    {
        internal static void ProcessFunction(ServerReflexiveCandidate e, TransportAddress o)
        {
            // Assigns the TransportAddress o to the ServerAddress property of e.
            e.ServerAddress = o;
        }
        internal static readonly ActivatorSettingsConditionAttribute lastName;
    }

    internal sealed class ActivatorSite
    {
        internal static readonly ActivatorSite lastName;
    }

    internal sealed class ActivatorSiteConditionAttribute
    {
        internal static readonly ActivatorSiteConditionAttribute lastName;
    }

    internal sealed class ActivatorStack
    {
        protected internal static readonly ActivatorStack lastName;
        internal static int ProcessFunction(SctpAssociation e)
        {
            // Returns the InitRetransmitsRemaining count of e as the getter yields it.
            return e.InitRetransmitsRemaining;
        }
    }

    internal sealed class ActivatorStackConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> e)
        {
            // Returns the number of dictionaries held in the list, which is 0 for an empty list; a
            // null e throws NullReferenceException.
            return e.Count;
        }
        protected internal static readonly ActivatorStackConditionAttribute lastName;
    }

    internal sealed class ActivatorStream
    {
        protected internal static readonly ActivatorStream lastName;
    }

    internal sealed class ActivatorStreamConditionAttribute
    {
        internal static readonly ActivatorStreamConditionAttribute lastName;

        internal static void ProcessFunction(MediaStream e, BitmapSettings o)
        {
            // Assigns the BitmapSettings value o to the EncryptionRole property of e.
            e.EncryptionRole = o;
        }
    }

    internal sealed class ActivatorTable
    {
        internal static System.Collections.Generic.Dictionary<string, ActionCollection> ProcessFunction()
        {
            // Each call returns a new, empty dictionary whose default string comparer is ordinal
            // and case-sensitive, so "Key" and "key" are distinct entries.
            return new System.Collections.Generic.Dictionary<string, ActionCollection>();
        }
        internal static readonly ActivatorTable lastName;
    }

    internal sealed class ActivatorTableConditionAttribute
    {
        internal static void QuoteSymbol(PublishingClient e, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> o)
        {
            // Assigns the dictionary o to the BoundRecords property of e.
            e.BoundRecords = o;
        }
        internal static readonly ActivatorTableConditionAttribute lastName;
        protected internal static readonly ActivatorTableConditionAttribute nameHeader;
    }

    internal sealed class ActivatorToken
    {
        protected internal static readonly ActivatorToken lastName;
        internal static bool ProcessFunction(DriveService e)
        {
            // Returns the IsFrame flag of e, unchanged.
            return e.IsFrame;
        }
    }

    internal sealed class ActivatorTokenConditionAttribute
    {
        protected internal static readonly ActivatorTokenConditionAttribute lastName;

        internal static void ProcessFunction(Callback<ResourceEditor[]> e, ResourceEditor[] o)
        {
            // Invokes the callback synchronously on the calling thread, passing the array o; any
            // exception the callback throws propagates to the caller.
            e(o);
        }
    }

    internal sealed class ActivatorTree
    {
        protected internal static readonly ActivatorTree lastName;

        internal static void ProcessFunction(SctpInitChunk e, byte[] o)
        {
            // Assigns the byte array o to the SupportedExtensionsChunks property of e.
            e.SupportedExtensionsChunks = o;
        }
    }

    internal sealed class ActivatorTreeConditionAttribute
    {
        protected internal static readonly ActivatorTreeConditionAttribute lastName;
    }

    internal sealed class ActivatorType
    {
        internal static readonly ActivatorType lastName;

        internal static void ProcessFunction(SctpInitAckChunk e, long o)
        {
            // Assigns the long o to the A_RWND property of e.
            e.A_RWND = o;
        }
    }
}
