namespace Jalrora.Core
{
    using System.Collections.Generic;
    using System.Numerics;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each type in this file is sealed and exposes shared instances through static fields only.
    /// Code elsewhere cannot derive from these types to change their behaviour.
    /// </summary>
    internal sealed class ConnectionEditor
    {
        /// <summary>
        /// In a sealed class, protected internal gives no more access than internal, so the whole
        /// assembly can read this field. A readonly static field can be assigned only in this
        /// type's field initializer or static constructor, so other code cannot replace the
        /// instance.
        /// </summary>
        protected static internal readonly ConnectionEditor lastName;
        /// <summary>
        /// This field is a second shared instance, separate from lastName. Both are readonly, so
        /// each keeps whatever this type's static initialization gave it for the life of the
        /// AppDomain.
        /// </summary>
        static internal readonly ConnectionEditor nameHeader;
    }

    internal sealed class ConnectionEditorConditionAttribute
    {
        /// <summary>
        /// Because the class is sealed, protected internal here means the same as internal.
        /// </summary>
        protected static internal readonly ConnectionEditorConditionAttribute lastName;
    }

    internal sealed class ConnectionEventArgsActionInfo
    {
        /// <summary>
        /// The field starts as null until it is assigned. Because it is not readonly and arrays are
        /// mutable, any code in the assembly can swap the array or change its bytes in place. All
        /// readers see either change.
        /// </summary>
        static internal byte[] lastName;
    }

    internal sealed class ConnectionEventArgsConditionAttribute
    {
        protected static internal readonly ConnectionEventArgsConditionAttribute lastName;

        internal static long ProcessFunction(PageDictionary e)
        {
            return e.A_RWND;
        }
    }

    internal sealed class ConnectionFactory
    {
        protected static internal readonly ConnectionFactory lastName;
    }

    internal sealed class ConnectionFactoryConditionAttribute
    {
        protected static internal readonly ConnectionFactoryConditionAttribute lastName;
    }

    internal sealed class ConnectionHelper
    {
        protected static internal readonly ConnectionHelper lastName;
    }

    internal sealed class ConnectionHelperConditionAttribute
    {
        static internal readonly ConnectionHelperConditionAttribute lastName;
    }

    internal sealed class ConnectionInfoConditionAttribute
    {
        static internal readonly ConnectionInfoConditionAttribute lastName;
    }

    internal sealed class ConnectionInvokerConditionAttribute
    {
        static internal readonly ConnectionInvokerConditionAttribute lastName;
    }

    internal sealed class ConnectionLayout
    {
        protected static internal readonly ConnectionLayout lastName;
    }

    internal sealed class ConnectionLayoutConditionAttribute
    {
        protected static internal readonly ConnectionLayoutConditionAttribute lastName;
    }

    internal sealed class ConnectionListConditionAttribute
    {
        protected static internal readonly ConnectionListConditionAttribute lastName;
    }

    internal sealed class ConnectionLoaderActionInfo
    {
        /// <summary>
        /// The field starts as null and holds an int array that can be shared. Writes to its
        /// elements are visible to every reader of the field, and indexing outside its length
        /// throws IndexOutOfRangeException.
        /// </summary>
        static internal int[] lastName;
    }

    internal sealed class ConnectionLoaderConditionAttribute
    {
        static internal readonly ConnectionLoaderConditionAttribute lastName;
    }

    internal sealed class ConnectionManager
    {
        static internal readonly ConnectionManager lastName;
    }

    internal sealed class ConnectionManagerConditionAttribute
    {
        static internal readonly ConnectionManagerConditionAttribute lastName;
    }

    internal sealed class ConnectionOptions
    {
        protected static internal readonly ConnectionOptions lastName;
    }

    internal sealed class ConnectionOptionsConditionAttribute
    {
        protected static internal readonly ConnectionOptionsConditionAttribute lastName;
    }

    internal sealed class ConnectionProviderConditionAttribute
    {
        /// <summary>
        /// Because the class is sealed, the protected internal on this field and the internal on
        /// nameHeader give the same assembly-wide access.
        /// </summary>
        protected static internal readonly ConnectionProviderConditionAttribute lastName;
        static internal readonly ConnectionProviderConditionAttribute nameHeader;
    }

    internal sealed class ConnectionQueueConditionAttribute
    {
        protected static internal readonly ConnectionQueueConditionAttribute lastName;
    }

    internal sealed class ConnectionResolverConditionAttribute
    {
        protected static internal readonly ConnectionResolverConditionAttribute lastName;
        static internal readonly ConnectionResolverConditionAttribute nameHeader;

        internal static void ProcessFunction(PageScope e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }

        internal static void QuoteSymbol(PageScope e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }
    }

    internal sealed class ConnectionScopeConditionAttribute
    {
        protected static internal readonly ConnectionScopeConditionAttribute lastName;
    }

    internal sealed class ConnectionSerializerConditionAttribute
    {
        protected static internal readonly ConnectionSerializerConditionAttribute lastName;
        static internal readonly ConnectionSerializerConditionAttribute nameHeader;
    }

    internal sealed class ConnectionService
    {
        static internal readonly ConnectionService lastName;
    }

    internal sealed class ConnectionServiceConditionAttribute
    {
        protected static internal readonly ConnectionServiceConditionAttribute lastName;
    }

    internal sealed class ConnectionSet
    {
        protected static internal readonly ConnectionSet lastName;
    }

    internal sealed class ConnectionSetConditionAttribute
    {
        protected static internal readonly ConnectionSetConditionAttribute lastName;
    }

    internal sealed class ConnectionSettings
    {
        static internal readonly ConnectionSettings lastName;
    }

    internal sealed class ConnectionSettingsConditionAttribute
    {
        protected static internal readonly ConnectionSettingsConditionAttribute lastName;
    }

    internal sealed class ConnectionSiteConditionAttribute
    {
        protected static internal readonly ConnectionSiteConditionAttribute lastName;
    }

    internal sealed class ConnectionStack
    {
        static internal readonly ConnectionStack lastName;
    }

    internal sealed class ConnectionStackConditionAttribute
    {
        static internal readonly ConnectionStackConditionAttribute lastName;
    }

    internal sealed class ConnectionStreamActionInfo
    {
        /// <summary>
        /// The field starts as null until something assigns it. A DynamicMethod built at run time
        /// stays reachable, and so stays collectible only after release, for as long as this static
        /// field refers to it.
        /// </summary>
        static internal DynamicMethod lastName;
    }

    internal sealed class ConnectionStreamConditionAttribute
    {
        static internal readonly ConnectionStreamConditionAttribute lastName;
    }

    internal sealed class ConnectionTableConditionAttribute
    {
        protected static internal readonly ConnectionTableConditionAttribute lastName;
    }

    internal sealed class ConnectionTokenConditionAttribute
    {
        static internal readonly ConnectionTokenConditionAttribute lastName;
        /// <summary>
        /// Reversing the modifiers between these two fields changes nothing, because in a sealed
        /// class both resolve to internal access.
        /// </summary>
        protected static internal readonly ConnectionTokenConditionAttribute nameHeader;
    }

    internal sealed class ConnectionTree
    {
        protected static internal readonly ConnectionTree lastName;
    }

    internal sealed class ConnectionTreeConditionAttribute
    {
        protected static internal readonly ConnectionTreeConditionAttribute lastName;
    }

    internal sealed class ConnectionTypeConditionAttribute
    {
        protected static internal readonly ConnectionTypeConditionAttribute lastName;
    }

    internal sealed class ContextAttributeActionInfo
    {
        /// <summary>
        /// The field starts as null. Unlike the readonly instances in this file, it can be
        /// reassigned at any time, so code should read it once into a local before using it more
        /// than once.
        /// </summary>
        static internal QueueLayout<EditorTree> lastName;
    }

    internal sealed class ContextAttributeConditionAttribute
    {
        protected static internal readonly ContextAttributeConditionAttribute lastName;
    }

    internal sealed class ContextCollection
    {
        /// <summary>
        /// A readonly field that this type's static initialization leaves unassigned keeps the
        /// default value null. Readers must allow for that case.
        /// </summary>
        static internal readonly ContextCollection lastName;
        protected static internal readonly ContextCollection nameHeader;
    }

    internal sealed class ContextCollectionConditionAttribute
    {
        protected static internal readonly ContextCollectionConditionAttribute lastName;
    }

    internal sealed class ContextConditionAttribute
    {
        protected static internal readonly ContextConditionAttribute lastName;
        static internal readonly ContextConditionAttribute nameHeader;
    }

    internal sealed class ContextContext
    {
        protected static internal readonly ContextContext lastName;
    }

    internal sealed class ContextContextConditionAttribute
    {
        protected static internal readonly ContextContextConditionAttribute lastName;
    }

    internal sealed class ContextConverterConditionAttribute
    {
        protected static internal readonly ContextConverterConditionAttribute lastName;
    }

    internal sealed class ContextDesigner
    {
        protected static internal readonly ContextDesigner lastName;
        static internal readonly ContextDesigner nameHeader;
    }

    internal sealed class ContextDesignerConditionAttribute
    {
        protected static internal readonly ContextDesignerConditionAttribute lastName;
    }

    internal sealed class ContextDictionary
    {
        protected static internal readonly ContextDictionary lastName;
    }

    internal sealed class ContextDictionaryConditionAttribute
    {
        static internal readonly ContextDictionaryConditionAttribute lastName;
    }

    internal sealed class ContextEditor
    {
        static internal readonly ContextEditor lastName;
        protected static internal readonly ContextEditor nameHeader;
    }

    internal sealed class ContextEditorConditionAttribute
    {
        static internal readonly ContextEditorConditionAttribute lastName;
    }

    /// <summary>
    /// COM visibility applies here because the enum is public. The internal types in this file are
    /// not exposed to COM whatever attributes they carry.
    /// </summary>
    [ComVisible(true)]
    public enum ContextEventArgs
    {
        /// <summary>
        /// nodeCache reuses the value 1 that lastName already holds, so the two names are equal at
        /// run time. Enum.ToString and Enum.GetName on 1 may report either name, and a switch
        /// cannot list both as separate case labels.
        /// </summary>
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
        queryInitialized = 4,
        /// <summary>
        /// Any value without a name, including default(ContextEventArgs) which is 0, still converts
        /// and compares as a plain int. Enum.IsDefined is the way to reject values outside 1 to 4.
        /// </summary>
        nodeCache = 1
    }

    internal sealed class ContextEventArgsConditionAttribute
    {
        static internal readonly ContextEventArgsConditionAttribute lastName;
    }

    internal sealed class ContextFactory
    {
        protected static internal readonly ContextFactory lastName;
    }

    internal sealed class ContextFactoryConditionAttribute
    {
        static internal readonly ContextFactoryConditionAttribute lastName;
    }

    internal sealed class ContextHelperConditionAttribute
    {
        protected static internal readonly ContextHelperConditionAttribute lastName;
    }

    internal sealed class ContextInfo
    {
        protected static internal readonly ContextInfo lastName;
    }

    internal sealed class ContextInfoConditionAttribute
    {
        static internal readonly ContextInfoConditionAttribute lastName;
        protected static internal readonly ContextInfoConditionAttribute nameHeader;
    }

    internal sealed class ContextInvoker
    {
        static internal readonly ContextInvoker lastName;
        protected static internal readonly ContextInvoker nameHeader;
    }

    internal sealed class ContextInvokerConditionAttribute
    {
        static internal readonly ContextInvokerConditionAttribute lastName;
    }

    internal sealed class ContextLayout
    {
        protected static internal readonly ContextLayout lastName;
    }

    internal sealed class ContextLayoutConditionAttribute
    {
        protected static internal readonly ContextLayoutConditionAttribute lastName;
    }

    internal sealed class ContextListConditionAttribute
    {
        static internal readonly ContextListConditionAttribute lastName;
    }

    internal sealed class ContextLoaderActionInfo
    {
        /// <summary>
        /// The field starts as null and is not readonly, so any code in the assembly can replace
        /// it.
        /// </summary>
        static internal StoreQueue lastName;
    }

    internal sealed class ContextLoaderConditionAttribute
    {
        static internal readonly ContextLoaderConditionAttribute lastName;
    }

    internal sealed class ContextManager
    {
        protected static internal readonly ContextManager lastName;
        static internal readonly ContextManager nameHeader;
    }

    internal sealed class ContextManagerConditionAttribute
    {
        protected static internal readonly ContextManagerConditionAttribute lastName;
    }

    internal sealed class ContextOptions
    {
        static internal readonly ContextOptions lastName;
    }

    internal sealed class ContextOptionsConditionAttribute
    {
        protected static internal readonly ContextOptionsConditionAttribute lastName;
        static internal readonly ContextOptionsConditionAttribute nameHeader;
    }

    internal sealed class ContextProvider
    {
        static internal readonly ContextProvider lastName;

        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, long>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }

    internal sealed class ContextProviderConditionAttribute
    {
        static internal readonly ContextProviderConditionAttribute lastName;
        protected static internal readonly ContextProviderConditionAttribute nameHeader;
    }

    internal sealed class ContextQueue
    {
        protected static internal readonly ContextQueue lastName;
    }

    internal sealed class ContextQueueConditionAttribute
    {
        protected static internal readonly ContextQueueConditionAttribute lastName;
    }

    internal sealed class ContextResolver
    {
        static internal readonly ContextResolver lastName;
    }

    internal sealed class ContextResolverConditionAttribute
    {
        protected static internal readonly ContextResolverConditionAttribute lastName;
    }

    internal sealed class ContextScope
    {
        protected static internal readonly ContextScope lastName;
        static internal readonly ContextScope nameHeader;

        internal static EditorLoader QuoteSymbol(PageScope e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }
    }

    internal sealed class ContextScopeConditionAttribute
    {
        static internal readonly ContextScopeConditionAttribute lastName;
    }

    internal sealed class ContextSerializerConditionAttribute
    {
        protected static internal readonly ContextSerializerConditionAttribute lastName;
    }

    internal sealed class ContextService
    {
        static internal readonly ContextService lastName;
    }

    internal sealed class ContextServiceConditionAttribute
    {
        protected static internal readonly ContextServiceConditionAttribute lastName;
    }

    internal sealed class ContextSet
    {
        static internal readonly ContextSet lastName;
    }

    internal sealed class ContextSetConditionAttribute
    {
        protected static internal readonly ContextSetConditionAttribute lastName;
    }

    internal sealed class ContextSettingsConditionAttribute
    {
        protected static internal readonly ContextSettingsConditionAttribute lastName;
    }

    internal sealed class ContextSite
    {
        protected static internal readonly ContextSite lastName;
    }

    internal sealed class ContextSiteConditionAttribute
    {
        static internal readonly ContextSiteConditionAttribute lastName;
        protected static internal readonly ContextSiteConditionAttribute nameHeader;
    }

    internal sealed class ContextStack
    {
        static internal readonly ContextStack lastName;
    }

    internal sealed class ContextStackConditionAttribute
    {
        protected static internal readonly ContextStackConditionAttribute lastName;
    }

    internal sealed class ContextStream
    {
        static internal readonly ContextStream lastName;
    }

    internal sealed class ContextStreamConditionAttribute
    {
        protected static internal readonly ContextStreamConditionAttribute lastName;
    }

    internal sealed class ContextTable
    {
        static internal readonly ContextTable lastName;
    }

    internal sealed class ContextTableConditionAttribute
    {
        protected static internal readonly ContextTableConditionAttribute lastName;
    }

    internal sealed class ContextTokenConditionAttribute
    {
        static internal readonly ContextTokenConditionAttribute lastName;
    }

    internal sealed class ContextTreeConditionAttribute
    {
        protected static internal readonly ContextTreeConditionAttribute lastName;
    }

    internal sealed class ContextTypeActionInfo
    {
        /// <summary>
        /// This queue has the same element type as the values in the DatabaseSiteActionInfo table.
        /// A queue stored in both places is one shared object, so a change made through one is seen
        /// through the other.
        /// </summary>
        static internal QueueLayout<EditorFactory> lastName;
    }

    internal sealed class ContextTypeConditionAttribute
    {
        protected static internal readonly ContextTypeConditionAttribute lastName;
    }

    internal sealed class ControlAttribute
    {
        protected static internal readonly ControlAttribute lastName;
    }

    internal sealed class ControlAttributeConditionAttribute
    {
        static internal readonly ControlAttributeConditionAttribute lastName;
        protected static internal readonly ControlAttributeConditionAttribute nameHeader;
    }

    internal sealed class ControlCollectionConditionAttribute
    {
        static internal readonly ControlCollectionConditionAttribute lastName;
    }

    internal sealed class ControlConditionAttribute
    {
        static internal readonly ControlConditionAttribute lastName;
    }

    internal sealed class ControlContextConditionAttribute
    {
        protected static internal readonly ControlContextConditionAttribute lastName;
    }

    /// <summary>
    /// This delegate is public and COM-visible, so renaming its type parameters or changing their
    /// order breaks callers outside this assembly.
    /// </summary>
    [ComVisible(true)]
    public delegate T1 ControlContext<A, T1>(A p);

    internal sealed class ControlConverterConditionAttribute
    {
        static internal readonly ControlConverterConditionAttribute lastName;
    }

    internal sealed class ControlDesigner
    {
        protected static internal readonly ControlDesigner lastName;

        internal static System.Collections.Generic.Dictionary<string, long>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, long> e)
        {
            return e.Keys;
        }
    }

    internal sealed class ControlDesignerConditionAttribute
    {
        static internal readonly ControlDesignerConditionAttribute lastName;
    }

    internal sealed class ControlDictionaryConditionAttribute
    {
        static internal readonly ControlDictionaryConditionAttribute lastName;
    }

    internal sealed class ControlEditorConditionAttribute
    {
        protected static internal readonly ControlEditorConditionAttribute lastName;

        internal static Org.BouncyCastle.Crypto.Tls.TlsSession ProcessFunction(Org.BouncyCastle.Crypto.Tls.TlsContext e)
        {
            return e.ResumableSession;
        }
    }

    internal sealed class ControlEventArgsConditionAttribute
    {
        static internal readonly ControlEventArgsConditionAttribute lastName;
        protected static internal readonly ControlEventArgsConditionAttribute nameHeader;
    }

    internal sealed class ControlFactory
    {
        static internal readonly ControlFactory lastName;
    }

    internal sealed class ControlFactoryConditionAttribute
    {
        protected static internal readonly ControlFactoryConditionAttribute lastName;
    }

    internal sealed class ControlHelperActionInfo
    {
        /// <summary>
        /// The field starts as null and is not readonly, so callers must check for null before they
        /// use it.
        /// </summary>
        static internal QueueLayout<ActionInvoker> lastName;
    }

    internal sealed class ControlHelperConditionAttribute
    {
        protected static internal readonly ControlHelperConditionAttribute lastName;
    }

    internal sealed class ControlInfo
    {
        protected static internal readonly ControlInfo lastName;
    }

    internal sealed class ControlInfoConditionAttribute
    {
        protected static internal readonly ControlInfoConditionAttribute lastName;
    }

    internal sealed class ControlInvokerConditionAttribute
    {
        protected static internal readonly ControlInvokerConditionAttribute lastName;
    }

    internal sealed class ControlLayoutActionInfo
    {
        /// <summary>
        /// The field starts as null and is not readonly, so any code in the assembly can replace
        /// it.
        /// </summary>
        static internal BuilderList lastName;
    }

    internal sealed class ControlLayoutConditionAttribute
    {
        protected static internal readonly ControlLayoutConditionAttribute lastName;
    }

    internal sealed class ControlList
    {
        protected static internal readonly ControlList lastName;
    }

    internal sealed class ControlListConditionAttribute
    {
        protected static internal readonly ControlListConditionAttribute lastName;
    }

    internal sealed class ControlLoaderConditionAttribute
    {
        protected static internal readonly ControlLoaderConditionAttribute lastName;
    }

    internal sealed class ControlManagerConditionAttribute
    {
        protected static internal readonly ControlManagerConditionAttribute lastName;
    }

    internal sealed class ControlOptions
    {
        protected static internal readonly ControlOptions lastName;
    }

    internal sealed class ControlOptionsConditionAttribute
    {
        protected static internal readonly ControlOptionsConditionAttribute lastName;
    }

    internal sealed class ControlProvider
    {
        static internal readonly ControlProvider lastName;
    }

    internal sealed class ControlProviderConditionAttribute
    {
        static internal readonly ControlProviderConditionAttribute lastName;
    }

    internal sealed class ControlQueue
    {
        protected static internal readonly ControlQueue lastName;
        static internal readonly ControlQueue nameHeader;
    }

    internal sealed class ControlQueueConditionAttribute
    {
        protected static internal readonly ControlQueueConditionAttribute lastName;
    }

    internal sealed class ControlResolverConditionAttribute
    {
        protected static internal readonly ControlResolverConditionAttribute lastName;
    }

    internal sealed class ControlScope
    {
        protected static internal readonly ControlScope lastName;
    }

    internal sealed class ControlScopeConditionAttribute
    {
        static internal readonly ControlScopeConditionAttribute lastName;
    }

    internal sealed class ControlSerializer
    {
        static internal readonly ControlSerializer lastName;

        internal static void ProcessFunction(IconToken e, EditorLoader o)
        {
            e.SCTPDynamicAddressReconfigurationParameters = o;
        }
    }

    internal sealed class ControlSerializerConditionAttribute
    {
        protected static internal readonly ControlSerializerConditionAttribute lastName;
    }

    internal sealed class ControlService
    {
        static internal readonly ControlService lastName;
    }

    internal sealed class ControlServiceConditionAttribute
    {
        protected static internal readonly ControlServiceConditionAttribute lastName;
    }

    internal sealed class ControlSet
    {
        static internal readonly ControlSet lastName;
    }

    internal sealed class ControlSetConditionAttribute
    {
        static internal readonly ControlSetConditionAttribute lastName;
    }

    internal sealed class ControlSettings
    {
        protected static internal readonly ControlSettings lastName;
    }

    internal sealed class ControlSettingsConditionAttribute
    {
        protected static internal readonly ControlSettingsConditionAttribute lastName;
    }

    internal sealed class ControlSite
    {
        static internal readonly ControlSite lastName;

        internal static string ProcessFunction(ref byte e)
        {
            return e.ToString();
        }
    }

    internal sealed class ControlSiteConditionAttribute
    {
        static internal readonly ControlSiteConditionAttribute lastName;

        internal static void ProcessFunction(LineLayout e, byte[] o)
        {
            e.Reservation = o;
        }
    }

    internal sealed class ControlStack
    {
        protected static internal readonly ControlStack lastName;
    }

    internal sealed class ControlStackConditionAttribute
    {
        static internal readonly ControlStackConditionAttribute lastName;
    }

    internal sealed class ControlStream
    {
        static internal readonly ControlStream lastName;
    }

    internal sealed class ControlStreamConditionAttribute
    {
        static internal readonly ControlStreamConditionAttribute lastName;
    }

    internal sealed class ControlTable
    {
        protected static internal readonly ControlTable lastName;
    }

    internal sealed class ControlTableConditionAttribute
    {
        static internal readonly ControlTableConditionAttribute lastName;
        protected static internal readonly ControlTableConditionAttribute nameHeader;
    }

    internal sealed class ControlToken
    {
        protected static internal readonly ControlToken lastName;
    }

    internal sealed class ControlTokenConditionAttribute
    {
        protected static internal readonly ControlTokenConditionAttribute lastName;
    }

    internal sealed class ControlTreeConditionAttribute
    {
        static internal readonly ControlTreeConditionAttribute lastName;
    }

    internal sealed class ControlTypeConditionAttribute
    {
        protected static internal readonly ControlTypeConditionAttribute lastName;
    }

    /// <summary>
    /// The values run 1 to 5 with no zero member. A default-initialized Database field or array
    /// element therefore holds 0, which matches no name here.
    /// </summary>
    internal enum Database
    {
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
        queryInitialized = 4,
        /// <summary>
        /// Casting an int outside 1 to 5 to Database does not throw. The cast yields an unnamed
        /// value that only Enum.IsDefined will flag.
        /// </summary>
        nodeCache = 5
    }

    /// <summary>
    /// These are readonly static fields of the type's own class, so their values are fixed once
    /// this type's static initialization has run.
    /// </summary>
    internal sealed class DatabaseAttribute
    {
        static internal readonly DatabaseAttribute lastName;
        protected static internal readonly DatabaseAttribute nameHeader;

        internal static void QuoteSymbol(EditorLoader e, bool o)
        {
            e.SCTPDynamicAddressReconfigurationSupportedByThisEndpoint = o;
        }
    }

    internal sealed class DatabaseAttributeConditionAttribute
    {
        static internal readonly DatabaseAttributeConditionAttribute lastName;
    }

    internal sealed class DatabaseCollectionConditionAttribute
    {
        static internal readonly DatabaseCollectionConditionAttribute lastName;
        protected static internal readonly DatabaseCollectionConditionAttribute nameHeader;
    }

    internal sealed class DatabaseConditionAttribute
    {
        protected static internal readonly DatabaseConditionAttribute lastName;
    }

    internal sealed class DatabaseContext
    {
        protected static internal readonly DatabaseContext lastName;
    }

    internal sealed class DatabaseContextConditionAttribute
    {
        protected static internal readonly DatabaseContextConditionAttribute lastName;
    }

    internal sealed class DatabaseConverter
    {
        protected static internal readonly DatabaseConverter lastName;
    }

    internal sealed class DatabaseConverterConditionAttribute
    {
        static internal readonly DatabaseConverterConditionAttribute lastName;
        protected static internal readonly DatabaseConverterConditionAttribute nameHeader;
    }

    internal sealed class DatabaseDesigner
    {
        static internal readonly DatabaseDesigner lastName;
    }

    internal sealed class DatabaseDesignerConditionAttribute
    {
        protected static internal readonly DatabaseDesignerConditionAttribute lastName;
    }

    internal sealed class DatabaseDictionary
    {
        protected static internal readonly DatabaseDictionary lastName;
    }

    internal sealed class DatabaseDictionaryConditionAttribute
    {
        protected static internal readonly DatabaseDictionaryConditionAttribute lastName;
    }

    internal sealed class DatabaseEditor
    {
        protected static internal readonly DatabaseEditor lastName;
    }

    internal sealed class DatabaseEditorConditionAttribute
    {
        protected static internal readonly DatabaseEditorConditionAttribute lastName;
    }

    internal sealed class DatabaseEventArgs
    {
        static internal readonly DatabaseEventArgs lastName;
        protected static internal readonly DatabaseEventArgs nameHeader;
    }

    internal sealed class DatabaseEventArgsConditionAttribute
    {
        protected static internal readonly DatabaseEventArgsConditionAttribute lastName;
    }

    internal sealed class DatabaseFactory
    {
        protected static internal readonly DatabaseFactory lastName;
    }

    internal sealed class DatabaseFactoryConditionAttribute
    {
        protected static internal readonly DatabaseFactoryConditionAttribute lastName;
    }

    internal sealed class DatabaseHelper
    {
        protected static internal readonly DatabaseHelper lastName;
    }

    internal sealed class DatabaseHelperConditionAttribute
    {
        protected static internal readonly DatabaseHelperConditionAttribute lastName;
    }

    internal sealed class DatabaseInfo
    {
        protected static internal readonly DatabaseInfo lastName;
    }

    internal sealed class DatabaseInfoConditionAttribute
    {
        protected static internal readonly DatabaseInfoConditionAttribute lastName;
    }

    internal sealed class DatabaseInvokerConditionAttribute
    {
        static internal readonly DatabaseInvokerConditionAttribute lastName;
    }

    internal sealed class DatabaseLayout
    {
        static internal readonly DatabaseLayout lastName;
    }

    internal sealed class DatabaseLayoutConditionAttribute
    {
        static internal readonly DatabaseLayoutConditionAttribute lastName;
    }

    internal sealed class DatabaseList
    {
        protected static internal readonly DatabaseList lastName;
    }

    internal sealed class DatabaseListConditionAttribute
    {
        static internal readonly DatabaseListConditionAttribute lastName;
    }

    internal sealed class DatabaseLoader
    {
        protected static internal readonly DatabaseLoader lastName;
    }

    internal sealed class DatabaseLoaderConditionAttribute
    {
        protected static internal readonly DatabaseLoaderConditionAttribute lastName;
    }

    internal sealed class DatabaseManager
    {
        protected static internal readonly DatabaseManager lastName;
    }

    internal sealed class DatabaseManagerConditionAttribute
    {
        static internal readonly DatabaseManagerConditionAttribute lastName;
    }

    internal sealed class DatabaseOptionsConditionAttribute
    {
        static internal readonly DatabaseOptionsConditionAttribute lastName;
    }

    internal sealed class DatabaseProvider
    {
        protected static internal readonly DatabaseProvider lastName;

        internal static void ProcessFunction(System.Random e, byte[] o)
        {
            e.NextBytes(o);
        }
    }

    internal sealed class DatabaseProviderConditionAttribute
    {
        protected static internal readonly DatabaseProviderConditionAttribute lastName;
    }

    internal sealed class DatabaseQueue
    {
        static internal readonly DatabaseQueue lastName;
    }

    internal sealed class DatabaseQueueConditionAttribute
    {
        protected static internal readonly DatabaseQueueConditionAttribute lastName;
    }

    internal sealed class DatabaseResolver
    {
        protected static internal readonly DatabaseResolver lastName;

        internal static EmulatorEventArgs[] ProcessFunction(PageScope e)
        {
            return e.IPv4Addresses;
        }
    }

    internal sealed class DatabaseScope
    {
        protected static internal readonly DatabaseScope lastName;
    }

    internal sealed class DatabaseScopeConditionAttribute
    {
        protected static internal readonly DatabaseScopeConditionAttribute lastName;
    }

    internal sealed class DatabaseSerializer
    {
        static internal readonly DatabaseSerializer lastName;
    }

    internal sealed class DatabaseSerializerConditionAttribute
    {
        protected static internal readonly DatabaseSerializerConditionAttribute lastName;
    }

    internal sealed class DatabaseService
    {
        protected static internal readonly DatabaseService lastName;
    }

    internal sealed class DatabaseServiceConditionAttribute
    {
        protected static internal readonly DatabaseServiceConditionAttribute lastName;
    }

    internal sealed class DatabaseSet
    {
        protected static internal readonly DatabaseSet lastName;
        static internal readonly DatabaseSet nameHeader;

        internal static ConfigTree ProcessFunction(NodeService e)
        {
            return e.Certificate;
        }

        internal static ConfigTree QuoteSymbol(NodeService e)
        {
            return e.Certificate;
        }
    }

    internal sealed class DatabaseSetConditionAttribute
    {
        static internal readonly DatabaseSetConditionAttribute lastName;
        protected static internal readonly DatabaseSetConditionAttribute nameHeader;
    }

    internal sealed class DatabaseSettings
    {
        protected static internal readonly DatabaseSettings lastName;
    }

    internal sealed class DatabaseSettingsConditionAttribute
    {
        protected static internal readonly DatabaseSettingsConditionAttribute lastName;
    }

    internal sealed class DatabaseSiteActionInfo
    {
        /// <summary>
        /// This table maps string keys to queues. A null key throws ArgumentNullException, and Add
        /// with an existing key throws ArgumentException, whereas the indexer overwrites. The
        /// default comparer is ordinal and case-sensitive, so "A" and "a" are separate entries.
        /// </summary>
        static internal Dictionary<string, QueueLayout<EditorFactory>> lastName;
    }

    internal sealed class DatabaseSiteConditionAttribute
    {
        protected static internal readonly DatabaseSiteConditionAttribute lastName;
    }

    internal sealed class DatabaseStackConditionAttribute
    {
        static internal readonly DatabaseStackConditionAttribute lastName;
    }

    internal sealed class DatabaseStreamConditionAttribute
    {
        static internal readonly DatabaseStreamConditionAttribute lastName;
    }

    internal sealed class DatabaseTableConditionAttribute
    {
        protected static internal readonly DatabaseTableConditionAttribute lastName;
    }

    internal sealed class DatabaseTokenConditionAttribute
    {
        static internal readonly DatabaseTokenConditionAttribute lastName;
        protected static internal readonly DatabaseTokenConditionAttribute nameHeader;
    }

    internal sealed class DatabaseTree
    {
        protected static internal readonly DatabaseTree lastName;
    }

    internal sealed class DatabaseTreeConditionAttribute
    {
        protected static internal readonly DatabaseTreeConditionAttribute lastName;
    }

    internal sealed class DatabaseType
    {
        static internal readonly DatabaseType lastName;
    }

    internal sealed class DatabaseTypeConditionAttribute
    {
        protected static internal readonly DatabaseTypeConditionAttribute lastName;
    }

    /// <summary>
    /// Deployment holds two readonly shared instances, and both are fixed when the type
    /// initializes.
    /// </summary>
    internal sealed class Deployment
    {
        protected static internal readonly Deployment lastName;
        static internal readonly Deployment nameHeader;

        internal static long QuoteSymbol(AddinContext e)
        {
            return e.ConnectionId;
        }
    }

    internal sealed class DeploymentAttribute
    {
        protected static internal readonly DeploymentAttribute lastName;
    }

    internal sealed class DeploymentAttributeConditionAttribute
    {
        protected static internal readonly DeploymentAttributeConditionAttribute lastName;
    }

    internal sealed class DeploymentCollection
    {
        protected static internal readonly DeploymentCollection lastName;
    }

    internal sealed class DeploymentCollectionConditionAttribute
    {
        static internal readonly DeploymentCollectionConditionAttribute lastName;
    }

    internal sealed class DeploymentConditionAttribute
    {
        protected static internal readonly DeploymentConditionAttribute lastName;
    }

    internal sealed class DeploymentContextConditionAttribute
    {
        protected static internal readonly DeploymentContextConditionAttribute lastName;
    }

    internal sealed class DeploymentConverterConditionAttribute
    {
        protected static internal readonly DeploymentConverterConditionAttribute lastName;
    }

    internal sealed class DeploymentDesigner
    {
        static internal readonly DeploymentDesigner lastName;

        internal static System.Collections.Generic.Dictionary<string, int> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, int>();
        }
    }

    internal sealed class DeploymentDesignerConditionAttribute
    {
        static internal readonly DeploymentDesignerConditionAttribute lastName;
    }

    internal sealed class DeploymentDictionaryConditionAttribute
    {
        static internal readonly DeploymentDictionaryConditionAttribute lastName;
    }

    internal sealed class DeploymentEditor
    {
        protected static internal readonly DeploymentEditor lastName;
    }

    internal sealed class DeploymentEditorConditionAttribute
    {
        protected static internal readonly DeploymentEditorConditionAttribute lastName;
    }

    internal sealed class DeploymentEventArgsActionInfo
    {
        /// <summary>
        /// The field starts as null and is not readonly, so any code in the assembly can replace
        /// it.
        /// </summary>
        static internal StubList lastName;
    }

    internal sealed class DeploymentEventArgsConditionAttribute
    {
        protected static internal readonly DeploymentEventArgsConditionAttribute lastName;
        static internal readonly DeploymentEventArgsConditionAttribute nameHeader;
    }

    internal sealed class DeploymentFactoryConditionAttribute
    {
        protected static internal readonly DeploymentFactoryConditionAttribute lastName;
    }

    internal sealed class DeploymentHelperConditionAttribute
    {
        static internal readonly DeploymentHelperConditionAttribute lastName;
    }

    internal sealed class DeploymentInfo
    {
        protected static internal readonly DeploymentInfo lastName;
    }

    internal sealed class DeploymentInfoConditionAttribute
    {
        protected static internal readonly DeploymentInfoConditionAttribute lastName;
    }

    internal sealed class DeploymentInvoker
    {
        static internal readonly DeploymentInvoker lastName;
    }

    internal sealed class DeploymentInvokerConditionAttribute
    {
        static internal readonly DeploymentInvokerConditionAttribute lastName;
    }

    internal sealed class DeploymentLayoutConditionAttribute
    {
        protected static internal readonly DeploymentLayoutConditionAttribute lastName;
    }

    internal sealed class DeploymentList
    {
        static internal readonly DeploymentList lastName;
    }

    internal sealed class DeploymentListConditionAttribute
    {
        protected static internal readonly DeploymentListConditionAttribute lastName;
    }

    internal sealed class DeploymentLoader
    {
        protected static internal readonly DeploymentLoader lastName;
    }

    internal sealed class DeploymentLoaderConditionAttribute
    {
        static internal readonly DeploymentLoaderConditionAttribute lastName;
    }

    internal sealed class DeploymentManagerActionInfo
    {
        /// <summary>
        /// The field starts as null and is not readonly, so any code in the assembly can replace
        /// it.
        /// </summary>
        static internal NodeEditor lastName;
    }

    internal sealed class DeploymentManagerConditionAttribute
    {
        protected static internal readonly DeploymentManagerConditionAttribute lastName;
    }

    internal sealed class DeploymentOptionsConditionAttribute
    {
        static internal readonly DeploymentOptionsConditionAttribute lastName;

        internal static ConfigType ProcessFunction(ToolbarLoader e)
        {
            return e.Version;
        }
    }

    internal sealed class DeploymentProvider
    {
        protected static internal readonly DeploymentProvider lastName;
    }

    internal sealed class DeploymentProviderConditionAttribute
    {
        protected static internal readonly DeploymentProviderConditionAttribute lastName;
    }

    internal sealed class DeploymentQueue
    {
        protected static internal readonly DeploymentQueue lastName;
        static internal readonly DeploymentQueue nameHeader;
    }

    internal sealed class DeploymentQueueConditionAttribute
    {
        protected static internal readonly DeploymentQueueConditionAttribute lastName;
        static internal readonly DeploymentQueueConditionAttribute nameHeader;
    }

    internal sealed class DeploymentResolver
    {
        protected static internal readonly DeploymentResolver lastName;
    }

    internal sealed class DeploymentResolverConditionAttribute
    {
        protected static internal readonly DeploymentResolverConditionAttribute lastName;
    }

    internal sealed class DeploymentScopeConditionAttribute
    {
        static internal readonly DeploymentScopeConditionAttribute lastName;
    }

    internal sealed class DeploymentSerializer
    {
        protected static internal readonly DeploymentSerializer lastName;
    }

    internal sealed class DeploymentSerializerConditionAttribute
    {
        static internal readonly DeploymentSerializerConditionAttribute lastName;
    }

    internal sealed class DeploymentService
    {
        protected static internal readonly DeploymentService lastName;

        internal static byte[] ProcessFunction(ToolbarSet e)
        {
            return e.ChunkTypes;
        }
    }

    internal sealed class DeploymentServiceConditionAttribute
    {
        static internal readonly DeploymentServiceConditionAttribute lastName;
    }

    internal sealed class DeploymentSet
    {
        static internal readonly DeploymentSet lastName;
    }

    internal sealed class DeploymentSetConditionAttribute
    {
        static internal readonly DeploymentSetConditionAttribute lastName;
    }

    internal sealed class DeploymentSettings
    {
        protected static internal readonly DeploymentSettings lastName;
    }

    internal sealed class DeploymentSettingsConditionAttribute
    {
        protected static internal readonly DeploymentSettingsConditionAttribute lastName;
    }

    internal sealed class DeploymentSite
    {
        protected static internal readonly DeploymentSite lastName;
    }

    internal sealed class DeploymentSiteConditionAttribute
    {
        static internal readonly DeploymentSiteConditionAttribute lastName;
    }

    internal sealed class DeploymentStack
    {
        static internal readonly DeploymentStack lastName;
        /// <summary>
        /// In a sealed class, protected internal grants the same access as internal, so this field
        /// can be read anywhere in the assembly and assigned nowhere outside this type's static
        /// initialization.
        /// </summary>
        protected static internal readonly DeploymentStack nameHeader;
    }
}
