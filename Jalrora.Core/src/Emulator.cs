/*
 * Sealed wrapper classes whose static methods each do a single step: assigning a property, looking
 * up a dictionary or list entry, rounding a double, taking a substring, invoking a delegate, or
 * disposing an object that supports disposal. They keep no state and call no other method in the
 * document. Each works only on its arguments and returns right after its one operation.
 */
using System.Numerics;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class Emulator
    {
        protected internal static readonly Emulator lastName;
        /// <summary>
        /// Plain assignment: o replaces whatever OnAssociationInitiationFailure held.
        /// </summary>
        internal static void ProcessFunction(SctpAssociation e, MenuConverter o)
        {
            e.OnAssociationInitiationFailure = o;
        }
    }
    internal sealed class EmulatorAttributeConditionAttribute
    {
        protected internal static readonly EmulatorAttributeConditionAttribute lastName;
    }
    internal sealed class EmulatorAttribute
    {
        protected internal static readonly EmulatorAttribute lastName;

        /// <summary>
        /// Looks up o with the dictionary's comparer. A missing key throws KeyNotFoundException and
        /// a null key throws ArgumentNullException, so use TryGetValue instead where absence is
        /// expected.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o)
        {
            return e[o];
        }
    }
    internal sealed class EmulatorFactoryConditionAttribute
    {
        protected internal static readonly EmulatorFactoryConditionAttribute lastName;

        /// <summary>
        /// Uses = rather than +=, so o replaces any failure callback already set on the serializer.
        /// </summary>
        internal static void ProcessFunction(TextFileSerializer e, Callback<ViewStream> o)
        {
            e.OnFailure = o;
        }
    }
    internal sealed class EmulatorEditorConditionAttribute
    {
        internal static readonly EmulatorEditorConditionAttribute lastName;
    }
    internal sealed class EmulatorEditor
    {
        protected internal static readonly EmulatorEditor lastName;
    }
    internal sealed class EmulatorHelperConditionAttribute
    {
        internal static readonly EmulatorHelperConditionAttribute lastName;
    }
    internal sealed class EmulatorHelper
    {
        protected internal static readonly EmulatorHelper lastName;

        /// <summary>
        /// Synchronous delegate call: a null e throws NullReferenceException, and exceptions from
        /// the callback propagate.
        /// </summary>
        internal static void ProcessFunction(Callback<GroupManager> e, GroupManager o)
        {
            e(o);
        }
    }
    internal sealed class EmulatorListConditionAttribute
    {
        protected internal static readonly EmulatorListConditionAttribute lastName;
        internal static void ProcessFunction(EmulatedDatagram e, byte[] o)
        {
            e.Payload = o;
        }
    }
    internal sealed class EmulatorList
    {
        protected internal static readonly EmulatorList lastName;
    }
    internal sealed class EmulatorCollectionConditionAttribute
    {
        protected internal static readonly EmulatorCollectionConditionAttribute lastName;
    }
    internal sealed class EmulatorCollection
    {
        /// <summary>
        /// Math.Round with no mode rounds halves to the nearest even number: 2.5 gives 2, 3.5 gives
        /// 4 and -2.5 gives -2, while 2.6 gives 3. The result is still a double.
        /// </summary>
        internal static double ProcessFunction(double e)
        {
            return System.Math.Round(e);
        }
        internal static readonly EmulatorCollection lastName;
    }
    internal sealed class EmulatorConditionAttribute
    {
        /// <summary>
        /// The three overloads read Successful from three unrelated types; the static type of e
        /// selects which one is called.
        /// </summary>
        internal static bool ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.Successful;
        }

        internal static bool ProcessFunction(ResourceEditor e)
        {
            return e.Successful;
        }

        internal static bool ProcessFunction(CommandQueue e)
        {
            return e.Successful;
        }
        protected internal static readonly EmulatorConditionAttribute lastName;
    }
    internal sealed class EmulatorContextConditionAttribute
    {
        internal static readonly EmulatorContextConditionAttribute lastName;
    }
    internal sealed class EmulatorContext
    {
        protected internal static readonly EmulatorContext lastName;

        internal static int ProcessFunction(System.Collections.Generic.List<NodeSite> e)
        {
            return e.Count;
        }
    }
    internal sealed class EmulatorEventArgsConditionAttribute
    {
        internal static readonly EmulatorEventArgsConditionAttribute lastName;
    }
    internal sealed class EmulatorInfoConditionAttribute
    {
        protected internal static readonly EmulatorInfoConditionAttribute lastName;
    }
    internal sealed class EmulatorLayoutConditionAttribute
    {
        protected internal static readonly EmulatorLayoutConditionAttribute lastName;
    }
    internal sealed class EmulatorLayout
    {
        protected internal static readonly EmulatorLayout lastName;

        internal static void ProcessFunction(ControlCollection e, TransportAddress o)
        {
            e.Address = o;
        }
    }
    internal sealed class EmulatorLoaderConditionAttribute
    {
        internal static readonly EmulatorLoaderConditionAttribute lastName;
    }
    internal sealed class EmulatorInvokerConditionAttribute
    {
        internal static readonly EmulatorInvokerConditionAttribute lastName;

        internal static StoreAttribute[] ProcessFunction(ToolbarLoader e)
        {
            return e.PreferredCipherSuites;
        }
    }
    internal sealed class EmulatorManagerConditionAttribute
    {
        protected internal static readonly EmulatorManagerConditionAttribute lastName;
    }
    internal sealed class EmulatorOptionsConditionAttribute
    {
        internal static readonly EmulatorOptionsConditionAttribute lastName;
    }
    /// <summary>
    /// The as-cast gives null both for a null argument and for an object that is not IDisposable,
    /// and ?. then skips the call, so any input, null included, is accepted without an exception.
    /// </summary>
    internal sealed class EmulatorOptions
    {
        protected internal static readonly EmulatorOptions lastName;
        /// <summary>
        /// Releases the protocol object if it holds disposable resources; the stock DTLS protocol classes
        /// hold none, so for them nothing happens.
        /// </summary>
        internal static void ProcessFunction(object e)
        {
            (e as System.IDisposable)?.Dispose();
        }
    }
    internal sealed class EmulatorProviderConditionAttribute
    {
        protected internal static readonly EmulatorProviderConditionAttribute lastName;

        /// <summary>
        /// Writes Index. DockingPaneScopeConditionAttribute reads Index back from the same
        /// StreamDesigner type.
        /// </summary>
        internal static void ProcessFunction(StreamDesigner e, int o)
        {
            e.Index = o;
        }
    }
    internal sealed class EmulatorProvider
    {
        protected internal static readonly EmulatorProvider lastName;

        internal static int ProcessFunction(ComponentQueue e)
        {
            return e.Port;
        }
    }
    internal sealed class EmulatorDictionaryConditionAttribute
    {
        protected internal static readonly EmulatorDictionaryConditionAttribute lastName;
    }
    internal sealed class EmulatorDictionary
    {
        protected internal static readonly EmulatorDictionary lastName;
        internal static long ProcessFunction(System.Collections.Generic.List<long> e, int o)
        {
            // Indexes the list directly. An o below 0 or at least Count throws
            // ArgumentOutOfRangeException.
            return e[o];
        }
    }
    internal sealed class EmulatorConverterConditionAttribute
    {
        protected internal static readonly EmulatorConverterConditionAttribute lastName;
    }
    internal sealed class EmulatorConverter
    {
        protected internal static readonly EmulatorConverter lastName;

        /// <summary>
        /// Returns the characters from index o to the end: "abcdef" with o = 2 gives "cdef", and o
        /// equal to the length gives "". A negative o, or one past the length, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static string ProcessFunction(string e, int o)
        {
            return e.Substring(o);
        }
    }
    internal sealed class EmulatorDesignerConditionAttribute
    {
        internal static readonly EmulatorDesignerConditionAttribute lastName;
        internal static int ProcessFunction(Conference e)
        {
            return e.Timeout;
        }
    }
}
