namespace Jalrora.Core
{
    using System.Runtime;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Activation;
    using System.Runtime.Remoting.Contexts;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.Serialization.Formatters;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Resources;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography;
    
    
    /// <summary>
    /// Like the other holder classes in this file, this type is sealed and has no declared
    /// constructor, field initialiser or static constructor. It gets only the implicit public
    /// parameterless constructor.
    /// </summary>
    internal sealed class OutlineService
    {
        
        /// <summary>
        /// This field is static readonly with no initialiser, and the class has no static
        /// constructor. It can only ever be null, so every read returns null.
        /// </summary>
        protected internal static readonly OutlineService lastName;
    }
    
    internal sealed class OutlineServiceConditionAttribute
    {
        
        protected internal static readonly OutlineServiceConditionAttribute lastName;
    }
    
    internal sealed class OutlineSet
    {
        
        protected internal static readonly OutlineSet lastName;
    }
    
    internal sealed class OutlineSetConditionAttribute
    {
        
        /// <summary>
        /// Both static readonly fields of this class are never assigned, so each stays null for the
        /// life of the process.
        /// </summary>
        internal static readonly OutlineSetConditionAttribute lastName;
        
        /// <summary>
        /// This field has the same type as lastName, and both are null for good, so the two are
        /// indistinguishable at run time.
        /// </summary>
        protected internal static readonly OutlineSetConditionAttribute nameHeader;
    }
    
    internal sealed class OutlineSettings
    {
        
        internal static readonly OutlineSettings lastName;
    }
    
    internal sealed class OutlineSettingsConditionAttribute
    {
        
        internal static readonly OutlineSettingsConditionAttribute lastName;
        
        protected internal static readonly OutlineSettingsConditionAttribute nameHeader;
    }
    
    internal sealed class OutlineSite
    {
        
        protected internal static readonly OutlineSite lastName;
    }
    
    internal sealed class OutlineSiteConditionAttribute
    {
        
        protected internal static readonly OutlineSiteConditionAttribute lastName;
    }
    
    internal sealed class OutlineStack
    {
        
        protected internal static readonly OutlineStack lastName;

        internal static void ProcessFunction(ConfigTree e, PluginToken o)
        {
            e.Issuer = o;
        }
    }
    
    internal sealed class OutlineStackConditionAttribute
    {
        
        protected internal static readonly OutlineStackConditionAttribute lastName;
    }
    
    internal sealed class OutlineStream
    {
        
        internal static readonly OutlineStream lastName;
    }
    
    internal sealed class OutlineStreamConditionAttribute
    {
        
        protected internal static readonly OutlineStreamConditionAttribute lastName;
    }
    
    internal sealed class OutlineTableConditionAttribute
    {
        
        internal static readonly OutlineTableConditionAttribute lastName;
    }
    
    /// <summary>
    /// This enum is COM-visible and its numbers are what COM callers see, so keep the existing
    /// values fixed. There is no member with value 0, which is what default(OutlineToken) and a
    /// zero-initialised field hold.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum OutlineToken
    {
        
        lastName = 1,
        
        nameHeader = 2,
    }
    
    internal sealed class OutlineTokenConditionAttribute
    {
        
        internal static readonly OutlineTokenConditionAttribute lastName;

        internal static string ProcessFunction(MemoryInfo e)
        {
            return e.Value;
        }
    }
    
    internal sealed class OutlineTree
    {
        
        protected internal static readonly OutlineTree lastName;
    }
    
    internal sealed class OutlineTreeConditionAttribute
    {
        
        internal static readonly OutlineTreeConditionAttribute lastName;
        
        protected internal static readonly OutlineTreeConditionAttribute nameHeader;
    }
    
    internal sealed class OutlineType
    {
        
        internal static readonly OutlineType lastName;
    }
    
    internal sealed class OutlineTypeConditionAttribute
    {
        
        protected internal static readonly OutlineTypeConditionAttribute lastName;
    }
    
    internal sealed class Package
    {
        
        protected internal static readonly Package lastName;
    }
    
    internal sealed class PackageAttributeConditionAttribute
    {
        
        internal static readonly PackageAttributeConditionAttribute lastName;
    }
    
    internal sealed class PackageCollection
    {
        
        internal static readonly PackageCollection lastName;
    }
    
    internal sealed class PackageCollectionConditionAttribute
    {
        
        internal static readonly PackageCollectionConditionAttribute lastName;
    }
    
    internal sealed class PackageConditionAttribute
    {
        
        internal static readonly PackageConditionAttribute lastName;
    }
    
    internal sealed class PackageContext
    {
        
        protected internal static readonly PackageContext lastName;
        
        /// <summary>
        /// This is the second never-assigned readonly holder in this class, and it is null like
        /// lastName.
        /// </summary>
        internal static readonly PackageContext nameHeader;
    }
    
    internal sealed class PackageContextConditionAttribute
    {
        
        internal static readonly PackageContextConditionAttribute lastName;
    }
    
    internal sealed class PackageConverter
    {
        
        internal static readonly PackageConverter lastName;
    }
    
    internal sealed class PackageConverterConditionAttribute
    {
        
        internal static readonly PackageConverterConditionAttribute lastName;
        
        protected internal static readonly PackageConverterConditionAttribute nameHeader;
    }
    
    internal sealed class PackageDesigner
    {
        
        protected internal static readonly PackageDesigner lastName;
    }
    
    internal sealed class PackageDesignerConditionAttribute
    {
        
        protected internal static readonly PackageDesignerConditionAttribute lastName;
        
        internal static readonly PackageDesignerConditionAttribute nameHeader;
    }
    
    internal sealed class PackageDictionary
    {
        
        internal static readonly PackageDictionary lastName;
        
        /// <summary>
        /// Both holder fields here are readonly and never set, so they are permanently null.
        /// </summary>
        protected internal static readonly PackageDictionary nameHeader;

        internal static void QuoteSymbol(DialogSet e, bool o)
        {
            e.SCTPPartialReliabilitySupportedByThisEndpoint = o;
        }
    }
    
    internal sealed class PackageDictionaryConditionAttribute
    {
        
        protected internal static readonly PackageDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PackageEditor
    {
        
        protected internal static readonly PackageEditor lastName;
    }
    
    internal sealed class PackageEditorConditionAttribute
    {
        
        protected internal static readonly PackageEditorConditionAttribute lastName;
    }
    
    internal sealed class PackageEventArgs
    {
        
        internal static readonly PackageEventArgs lastName;
    }
    
    internal sealed class PackageEventArgsConditionAttribute
    {
        
        protected internal static readonly PackageEventArgsConditionAttribute lastName;
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum PackageFactory
    {
        
        /// <summary>
        /// The codes start at 1000 and are not contiguous. 1004 and 1012 through 1014 have no name,
        /// so a range check like value &gt;= lastName &amp;&amp; value &lt;= idCache also accepts
        /// unnamed values. Use Enum.IsDefined when only named codes are valid.
        /// </summary>
        lastName = 1000,
        
        nameHeader = 1001,
        
        captionLength = 1002,
        
        queryInitialized = 1003,
        
        nodeCache = 1005,
        
        windowEnabled = 1006,
        
        nameDisposed = 1007,
        
        sessionCollection = 1008,
        
        timerSet = 1009,
        
        logList = 1010,
        
        uri = 1011,
        
        /// <summary>
        /// idCache jumps from 1011 to 1015. Adding a member in the gap gives a previously unnamed
        /// number a name, which COM clients may already be sending or storing.
        /// </summary>
        idCache = 1015,
    }
    
    internal sealed class PackageFactoryConditionAttribute
    {
        
        protected internal static readonly PackageFactoryConditionAttribute lastName;
    }
    
    internal sealed class PackageHelperConditionAttribute
    {
        
        protected internal static readonly PackageHelperConditionAttribute lastName;
    }
    
    internal sealed class PackageInfo
    {
        
        protected internal static readonly PackageInfo lastName;

        internal static int ProcessFunction(System.Random e, int o)
        {
            return e.Next(o);
        }
    }
    
    internal sealed class PackageInfoConditionAttribute
    {
        
        protected internal static readonly PackageInfoConditionAttribute lastName;
    }
    
    internal sealed class PackageInvoker
    {
        
        protected internal static readonly PackageInvoker lastName;
    }
    
    internal sealed class PackageInvokerConditionAttribute
    {
        
        internal static readonly PackageInvokerConditionAttribute lastName;
    }
    
    internal sealed class PackageLayoutConditionAttribute
    {
        
        internal static readonly PackageLayoutConditionAttribute lastName;
        
        protected internal static readonly PackageLayoutConditionAttribute nameHeader;
    }
    
    internal sealed class PackageList
    {
        
        internal static readonly PackageList lastName;
        
        /// <summary>
        /// Both holder fields here are readonly and never set, so they are permanently null.
        /// </summary>
        protected internal static readonly PackageList nameHeader;

        internal static void ProcessFunction(PageScope e, WindowInfo o)
        {
            e.HostNameAddress = o;
        }

        internal static void QuoteSymbol(PageScope e, WindowInfo o)
        {
            e.HostNameAddress = o;
        }
    }
    
    internal sealed class PackageListConditionAttribute
    {
        
        /// <summary>
        /// Unlike the typed readonly holders around it, this slot is a writable object. Any code in
        /// the assembly can store anything here, so readers must check for null and cast, and the
        /// cast fails if another type was stored.
        /// </summary>
        internal static object lastName;
    }
    
    internal sealed class PackageLoader
    {
        
        protected internal static readonly PackageLoader lastName;
    }
    
    internal sealed class PackageLoaderConditionAttribute
    {
        
        protected internal static readonly PackageLoaderConditionAttribute lastName;
    }
    
    internal sealed class PackageManager
    {
        
        protected internal static readonly PackageManager lastName;
    }
    
    internal sealed class PackageManagerConditionAttribute
    {
        
        protected internal static readonly PackageManagerConditionAttribute lastName;

        internal static void ProcessFunction(System.Collections.Generic.List<DeploymentTable> e, int o)
        {
            e.RemoveAt(o);
        }
    }
    
    internal sealed class PackageOptions
    {
        
        internal static readonly PackageOptions lastName;
    }
    
    internal sealed class PackageOptionsConditionAttribute
    {
        
        internal static readonly PackageOptionsConditionAttribute lastName;
    }
    
    internal sealed class PackageProvider
    {
        
        internal static readonly PackageProvider lastName;
    }
    
    internal sealed class PackageProviderConditionAttribute
    {
        
        protected internal static readonly PackageProviderConditionAttribute lastName;
    }
    
    internal sealed class PackageQueue
    {
        
        protected internal static readonly PackageQueue lastName;

        internal static System.Collections.Generic.Dictionary<string, long>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, long>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
    
    internal sealed class PackageQueueConditionAttribute
    {
        
        internal static readonly PackageQueueConditionAttribute lastName;
    }
    
    internal sealed class PackageResolverConditionAttribute
    {
        
        internal static readonly PackageResolverConditionAttribute lastName;
    }
    
    internal sealed class PackageScopeConditionAttribute
    {
        
        protected internal static readonly PackageScopeConditionAttribute lastName;
    }
    
    internal sealed class PackageSerializer
    {
        
        internal static readonly PackageSerializer lastName;
        
        /// <summary>
        /// Both holder fields here are readonly and never set, so they are permanently null.
        /// </summary>
        protected internal static readonly PackageSerializer nameHeader;
    }
    
    internal sealed class PackageSerializerConditionAttribute
    {
        
        internal static readonly PackageSerializerConditionAttribute lastName;
    }
    
    internal sealed class PackageService
    {
        
        protected internal static readonly PackageService lastName;
    }
    
    internal sealed class PackageServiceConditionAttribute
    {
        
        protected internal static readonly PackageServiceConditionAttribute lastName;
    }
    
    /// <summary>
    /// Classes whose names end in ActionInfo in this file each hold one mutable static slot rather
    /// than a readonly self-typed field, so these are the only places here whose value can change
    /// at run time.
    /// </summary>
    internal sealed class PackageSetActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot, not readonly. It stays null until code elsewhere in the
        /// assembly assigns it, so readers must cope with null before that point. Every thread and
        /// caller shares the one value, and assignments are not synchronised here.
        /// </summary>
        internal static ComponentDictionary lastName;
    }
    
    internal sealed class PackageSetConditionAttribute
    {
        
        internal static readonly PackageSetConditionAttribute lastName;
        
        protected internal static readonly PackageSetConditionAttribute nameHeader;
    }
    
    internal sealed class PackageSettingsConditionAttribute
    {
        
        protected internal static readonly PackageSettingsConditionAttribute lastName;
    }
    
    internal sealed class PackageSite
    {
        
        protected internal static readonly PackageSite lastName;
    }
    
    internal sealed class PackageSiteConditionAttribute
    {
        
        internal static readonly PackageSiteConditionAttribute lastName;
    }
    
    internal sealed class PackageStackActionInfo
    {
        
        /// <summary>
        /// This is a writable shared static slot and is null until assigned. A later assignment
        /// replaces the value for all readers.
        /// </summary>
        internal static SelectionSite lastName;
    }
    
    internal sealed class PackageStackConditionAttribute
    {
        
        protected internal static readonly PackageStackConditionAttribute lastName;
    }
    
    internal sealed class PackageStream
    {
        
        protected internal static readonly PackageStream lastName;
    }
    
    internal sealed class PackageStreamConditionAttribute
    {
        
        protected internal static readonly PackageStreamConditionAttribute lastName;
    }
    
    internal sealed class PackageTableConditionAttribute
    {
        
        protected internal static readonly PackageTableConditionAttribute lastName;
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum PackageToken
    {
        
        /// <summary>
        /// Members of this enum are public COM-visible int codes, so the numbers themselves are the
        /// contract. Changing or reusing a number changes what existing COM clients receive.
        /// </summary>
        lastName = 1,
        
        nameHeader = 2,
        
        captionLength = 3,
        
        /// <summary>
        /// This member shares the value 2 with nameHeader, so the two names are interchangeable.
        /// Comparing or switching on either one matches both, and ToString or Enum.GetName on 2 may
        /// return either name. Code that needs to tell them apart cannot use this enum to do it.
        /// </summary>
        queryInitialized = 2,
    }
    
    internal sealed class PackageTokenConditionAttribute
    {
        
        protected internal static readonly PackageTokenConditionAttribute lastName;
    }
    
    internal sealed class PackageTree
    {
        
        protected internal static readonly PackageTree lastName;

        internal static System.Text.StringBuilder ProcessFunction(System.Text.StringBuilder e, string o)
        {
            return e.Append(o);
        }
    }
    
    internal sealed class PackageTreeConditionAttribute
    {
        
        protected internal static readonly PackageTreeConditionAttribute lastName;
    }
    
    internal sealed class PackageType
    {
        
        protected internal static readonly PackageType lastName;
        
        /// <summary>
        /// This is the second readonly holder in this class, and it is never assigned, so it is
        /// always null.
        /// </summary>
        internal static readonly PackageType nameHeader;
    }
    
    internal sealed class PackageTypeConditionAttribute
    {
        
        protected internal static readonly PackageTypeConditionAttribute lastName;
    }
    
    internal sealed class Page
    {
        
        internal static readonly Page lastName;
    }
    
    internal sealed class PageAttribute
    {
        
        protected internal static readonly PageAttribute lastName;
    }
    
    internal sealed class PageAttributeConditionAttribute
    {
        
        protected internal static readonly PageAttributeConditionAttribute lastName;
        
        internal static readonly PageAttributeConditionAttribute nameHeader;
    }
    
    internal sealed class PageCollection
    {
        
        internal static readonly PageCollection lastName;
    }
    
    internal sealed class PageCollectionConditionAttribute
    {
        
        internal static readonly PageCollectionConditionAttribute lastName;
    }
    
    internal sealed class PageConditionAttribute
    {
        
        protected internal static readonly PageConditionAttribute lastName;
    }
    
    internal sealed class PageContext
    {
        
        internal static readonly PageContext lastName;
    }
    
    internal sealed class PageContextConditionAttribute
    {
        
        internal static readonly PageContextConditionAttribute lastName;
    }
    
    internal sealed class PageConverter
    {
        
        internal static readonly PageConverter lastName;
        
        /// <summary>
        /// Both holder fields here are readonly and never set, so they are permanently null.
        /// </summary>
        protected internal static readonly PageConverter nameHeader;
    }
    
    internal sealed class PageConverterConditionAttribute
    {
        
        protected internal static readonly PageConverterConditionAttribute lastName;
    }
    
    internal sealed class PageDesigner
    {
        
        protected internal static readonly PageDesigner lastName;
    }
    
    internal sealed class PageDesignerConditionAttribute
    {
        
        protected internal static readonly PageDesignerConditionAttribute lastName;
    }
    
    internal sealed class PageDictionaryConditionAttribute
    {
        
        protected internal static readonly PageDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PageEditorActionInfo
    {
        
        /// <summary>
        /// This is a shared writable array slot and is null until assigned. Readers get the same
        /// array instance, so writing into its elements is seen by every other reader.
        /// </summary>
        internal static float[] lastName;
    }
    
    internal sealed class PageEditorConditionAttribute
    {
        
        protected internal static readonly PageEditorConditionAttribute lastName;
    }
    
    internal sealed class PageEventArgsActionInfo
    {
        
        /// <summary>
        /// This is a shared array slot and is null until assigned. An assigned array can still hold
        /// null elements, so check each ViewInfo before use.
        /// </summary>
        internal static ViewInfo[] lastName;
    }
    
    internal sealed class PageEventArgsConditionAttribute
    {
        
        protected internal static readonly PageEventArgsConditionAttribute lastName;
    }
    
    internal sealed class PageFactory
    {
        
        internal static readonly PageFactory lastName;
    }
    
    internal sealed class PageFactoryConditionAttribute
    {
        
        protected internal static readonly PageFactoryConditionAttribute lastName;
    }
    
    internal sealed class PageHelperActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until filled by other code in the assembly.
        /// </summary>
        internal static AssemblyTree lastName;
    }
    
    internal sealed class PageHelperConditionAttribute
    {
        
        internal static readonly PageHelperConditionAttribute lastName;
        
        protected internal static readonly PageHelperConditionAttribute nameHeader;
    }
    
    internal sealed class PageInfo
    {
        
        protected internal static readonly PageInfo lastName;
    }
    
    internal sealed class PageInfoConditionAttribute
    {
        
        internal static readonly PageInfoConditionAttribute lastName;
    }
    
    internal sealed class PageInvokerConditionAttribute
    {
        
        internal static readonly PageInvokerConditionAttribute lastName;
    }
    
    internal sealed class PageLayout
    {
        
        protected internal static readonly PageLayout lastName;
    }
    
    internal sealed class PageLayoutConditionAttribute
    {
        
        internal static readonly PageLayoutConditionAttribute lastName;
    }
    
    internal sealed class PageList
    {
        
        protected internal static readonly PageList lastName;
    }
    
    internal sealed class PageListConditionAttribute
    {
        
        protected internal static readonly PageListConditionAttribute lastName;
    }
    
    internal sealed class PageLoader
    {
        
        protected internal static readonly PageLoader lastName;
    }
    
    internal sealed class PageLoaderConditionAttribute
    {
        
        protected internal static readonly PageLoaderConditionAttribute lastName;
    }
    
    internal sealed class PageManager
    {
        
        protected internal static readonly PageManager lastName;
    }
    
    internal sealed class PageManagerConditionAttribute
    {
        
        protected internal static readonly PageManagerConditionAttribute lastName;
    }
    
    internal sealed class PageOptionsActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until filled. The last assignment wins for
        /// all readers.
        /// </summary>
        internal static AssemblyLayout lastName;
    }
    
    internal sealed class PageOptionsConditionAttribute
    {
        
        internal static readonly PageOptionsConditionAttribute lastName;

        internal static void ProcessFunction(ToolboxTree e, string o)
        {
            e.ConferenceId = o;
        }
    }
    
    internal sealed class PageProvider
    {
        
        internal static readonly PageProvider lastName;
    }
    
    internal sealed class PageProviderConditionAttribute
    {
        
        protected internal static readonly PageProviderConditionAttribute lastName;
    }
    
    internal sealed class PageQueue
    {
        
        protected internal static readonly PageQueue lastName;
    }
    
    internal sealed class PageQueueConditionAttribute
    {
        
        protected internal static readonly PageQueueConditionAttribute lastName;
    }
    
    internal sealed class PageResolver
    {
        
        protected internal static readonly PageResolver lastName;
    }
    
    internal sealed class PageResolverConditionAttribute
    {
        
        internal static readonly PageResolverConditionAttribute lastName;
    }
    
    internal sealed class PageScopeConditionAttribute
    {
        
        internal static readonly PageScopeConditionAttribute lastName;
    }
    
    internal sealed class PageSerializerActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until assigned.
        /// </summary>
        internal static LineOptions lastName;
    }
    
    internal sealed class PageSerializerConditionAttribute
    {
        
        internal static readonly PageSerializerConditionAttribute lastName;
    }
    
    internal sealed class PageService
    {
        
        protected internal static readonly PageService lastName;
    }
    
    internal sealed class PageServiceConditionAttribute
    {
        
        internal static readonly PageServiceConditionAttribute lastName;
    }
    
    internal sealed class PageSetConditionAttribute
    {
        
        internal static readonly PageSetConditionAttribute lastName;
    }
    
    internal sealed class PageSettingsConditionAttribute
    {
        
        protected internal static readonly PageSettingsConditionAttribute lastName;
    }
    
    /// <summary>
    /// This enum is COM-visible and numbered 1 to 4 with no 0 member. An unset field or
    /// default(PageSite) therefore holds a value that matches no name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum PageSite
    {
        
        lastName = 1,
        
        nameHeader = 2,
        
        captionLength = 3,
        
        queryInitialized = 4,
    }
    
    internal sealed class PageSiteActionInfo
    {
        
        /// <summary>
        /// This is a shared static slot for a QueueLayout of ContextTree and is null until
        /// assigned. No locking is done here, so concurrent callers see whatever value was last
        /// stored.
        /// </summary>
        internal static QueueLayout<ContextTree> lastName;
    }
    
    internal sealed class PageSiteConditionAttribute
    {
        
        protected internal static readonly PageSiteConditionAttribute lastName;
    }
    
    internal sealed class PageStack
    {
        
        protected internal static readonly PageStack lastName;

        internal static long ProcessFunction(IconToken e)
        {
            return e.A_RWND;
        }
    }
    
    internal sealed class PageStackConditionAttribute
    {
        
        protected internal static readonly PageStackConditionAttribute lastName;
    }
    
    internal sealed class PageStream
    {
        
        internal static readonly PageStream lastName;
    }
    
    internal sealed class PageStreamConditionAttribute
    {
        
        internal static readonly PageStreamConditionAttribute lastName;
    }
    
    internal sealed class PageTable
    {
        
        internal static readonly PageTable lastName;
    }
    
    internal sealed class PageTableConditionAttribute
    {
        
        internal static readonly PageTableConditionAttribute lastName;
    }
    
    internal sealed class PageToken
    {
        
        protected internal static readonly PageToken lastName;
    }
    
    internal sealed class PageTokenConditionAttribute
    {
        
        protected internal static readonly PageTokenConditionAttribute lastName;
    }
    
    internal sealed class PageTree
    {
        
        internal static readonly PageTree lastName;
    }
    
    internal sealed class PageTreeConditionAttribute
    {
        
        internal static readonly PageTreeConditionAttribute lastName;
        
        protected internal static readonly PageTreeConditionAttribute nameHeader;
    }
    
    internal sealed class PageType
    {
        
        protected internal static readonly PageType lastName;
    }
    
    internal sealed class PageTypeConditionAttribute
    {
        
        protected internal static readonly PageTypeConditionAttribute lastName;
    }
    
    internal sealed class Pane
    {
        
        protected internal static readonly Pane lastName;
    }
    
    internal sealed class PaneAttribute
    {
        
        protected internal static readonly PaneAttribute lastName;
    }
    
    internal sealed class PaneAttributeConditionAttribute
    {
        
        internal static readonly PaneAttributeConditionAttribute lastName;
    }
    
    internal sealed class PaneCollection
    {
        
        protected internal static readonly PaneCollection lastName;
    }
    
    internal sealed class PaneCollectionConditionAttribute
    {
        
        protected internal static readonly PaneCollectionConditionAttribute lastName;
    }
    
    internal sealed class PaneConditionAttribute
    {
        
        protected internal static readonly PaneConditionAttribute lastName;
        
        internal static readonly PaneConditionAttribute nameHeader;
    }
    
    internal sealed class PaneContext
    {
        
        protected internal static readonly PaneContext lastName;
    }
    
    internal sealed class PaneContextConditionAttribute
    {
        
        internal static readonly PaneContextConditionAttribute lastName;
    }
    
    internal sealed class PaneConverter
    {
        
        protected internal static readonly PaneConverter lastName;
        
        /// <summary>
        /// This is the second readonly holder in this class, and it is always null.
        /// </summary>
        internal static readonly PaneConverter nameHeader;
    }
    
    internal sealed class PaneConverterConditionAttribute
    {
        
        protected internal static readonly PaneConverterConditionAttribute lastName;
    }
    
    internal sealed class PaneDesignerConditionAttribute
    {
        
        protected internal static readonly PaneDesignerConditionAttribute lastName;
        
        internal static readonly PaneDesignerConditionAttribute nameHeader;
    }
    
    internal sealed class PaneDictionaryConditionAttribute
    {
        
        protected internal static readonly PaneDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PaneEditorConditionAttribute
    {
        
        protected internal static readonly PaneEditorConditionAttribute lastName;
    }
    
    internal sealed class PaneEventArgsActionInfo
    {
        
        /// <summary>
        /// This is a shared static slot for a QueueLayout of MemoryHelper and is null until
        /// assigned.
        /// </summary>
        internal static QueueLayout<MemoryHelper> lastName;
    }
    
    internal sealed class PaneEventArgsConditionAttribute
    {
        
        protected internal static readonly PaneEventArgsConditionAttribute lastName;
    }
    
    internal sealed class PaneFactory
    {
        
        protected internal static readonly PaneFactory lastName;
    }
    
    internal sealed class PaneFactoryConditionAttribute
    {
        
        protected internal static readonly PaneFactoryConditionAttribute lastName;
    }
    
    internal sealed class PaneHelper
    {
        
        internal static readonly PaneHelper lastName;
    }
    
    internal sealed class PaneHelperConditionAttribute
    {
        
        protected internal static readonly PaneHelperConditionAttribute lastName;
    }
    
    internal sealed class PaneInfo
    {
        
        protected internal static readonly PaneInfo lastName;
    }
    
    internal sealed class PaneInfoConditionAttribute
    {
        
        internal static readonly PaneInfoConditionAttribute lastName;
    }
    
    internal sealed class PaneInvoker
    {
        
        protected internal static readonly PaneInvoker lastName;
        
        /// <summary>
        /// This is the second readonly holder in this class, and it is always null.
        /// </summary>
        internal static readonly PaneInvoker nameHeader;

        internal static CommandLayout ProcessFunction(AssistantFactory e)
        {
            return e.NotAfter;
        }
    }
    
    internal sealed class PaneInvokerConditionAttribute
    {
        
        protected internal static readonly PaneInvokerConditionAttribute lastName;
    }
    
    internal sealed class PaneLayoutConditionAttribute
    {
        
        internal static readonly PaneLayoutConditionAttribute lastName;
        
        protected internal static readonly PaneLayoutConditionAttribute nameHeader;
    }
    
    internal sealed class PaneListActionInfo
    {
        
        /// <summary>
        /// This is a shared generic List slot and is null until assigned. List&lt;T&gt; is not safe
        /// for concurrent writes, so if several threads add to it they must coordinate outside this
        /// class.
        /// </summary>
        internal static System.Collections.Generic.List<BuilderCollection> lastName;
    }
    
    internal sealed class PaneListConditionAttribute
    {
        
        protected internal static readonly PaneListConditionAttribute lastName;
    }
    
    internal sealed class PaneLoaderActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until filled elsewhere.
        /// </summary>
        internal static ProcessDictionary lastName;
    }
    
    internal sealed class PaneLoaderConditionAttribute
    {
        
        internal static readonly PaneLoaderConditionAttribute lastName;
    }
    
    internal sealed class PaneManagerConditionAttribute
    {
        
        internal static readonly PaneManagerConditionAttribute lastName;
        
        protected internal static readonly PaneManagerConditionAttribute nameHeader;
    }
    
    internal sealed class PaneOptions
    {
        
        internal static readonly PaneOptions lastName;

        internal static void ProcessFunction(MemoryType e, StoreStream o)
        {
            e.HeartbeatInfo = o;
        }
    }
    
    internal sealed class PaneOptionsConditionAttribute
    {
        
        protected internal static readonly PaneOptionsConditionAttribute lastName;
    }
    
    internal sealed class PaneProviderConditionAttribute
    {
        
        protected internal static readonly PaneProviderConditionAttribute lastName;
    }
    
    internal sealed class PaneQueue
    {
        
        protected internal static readonly PaneQueue lastName;
    }
    
    internal sealed class PaneQueueConditionAttribute
    {
        
        internal static readonly PaneQueueConditionAttribute lastName;
    }
    
    internal sealed class PaneResolver
    {
        
        protected internal static readonly PaneResolver lastName;
    }
    
    internal sealed class PaneResolverConditionAttribute
    {
        
        protected internal static readonly PaneResolverConditionAttribute lastName;
    }
    
    internal sealed class PaneScope
    {
        
        protected internal static readonly PaneScope lastName;
    }
    
    internal sealed class PaneScopeConditionAttribute
    {
        
        protected internal static readonly PaneScopeConditionAttribute lastName;
    }
    
    internal sealed class PaneSerializerConditionAttribute
    {
        
        internal static readonly PaneSerializerConditionAttribute lastName;
    }
    
    internal sealed class PaneService
    {
        
        protected internal static readonly PaneService lastName;
    }
    
    internal sealed class PaneServiceConditionAttribute
    {
        
        internal static readonly PaneServiceConditionAttribute lastName;
    }
    
    internal sealed class PaneSet
    {
        
        protected internal static readonly PaneSet lastName;
    }
    
    internal sealed class PaneSetConditionAttribute
    {
        
        protected internal static readonly PaneSetConditionAttribute lastName;
    }
    
    internal sealed class PaneSettings
    {
        
        protected internal static readonly PaneSettings lastName;
    }
    
    internal sealed class PaneSettingsConditionAttribute
    {
        
        internal static readonly PaneSettingsConditionAttribute lastName;
    }
    
    internal sealed class PaneSiteConditionAttribute
    {
        
        internal static readonly PaneSiteConditionAttribute lastName;

        internal static IconHelper<byte[], ImageTree> ProcessFunction(ToolbarLoader e)
        {
            return e.SctpReceiveCallback;
        }
    }
    
    internal sealed class PaneStackConditionAttribute
    {
        
        protected internal static readonly PaneStackConditionAttribute lastName;
    }
    
    internal sealed class PaneStreamActionInfo
    {
        
        /// <summary>
        /// This is typed as the non-generic IList, so elements come back as object and need a cast.
        /// The slot is null until assigned, and an assigned list may be fixed-size or read-only, so
        /// Add can throw NotSupportedException.
        /// </summary>
        internal static System.Collections.IList lastName;
    }
    
    internal sealed class PaneStreamConditionAttribute
    {
        
        protected internal static readonly PaneStreamConditionAttribute lastName;
    }
    
    internal sealed class PaneTableConditionAttribute
    {
        
        internal static readonly PaneTableConditionAttribute lastName;
    }
    
    internal sealed class PaneToken
    {
        
        protected internal static readonly PaneToken lastName;
    }
    
    internal sealed class PaneTokenConditionAttribute
    {
        
        internal static readonly PaneTokenConditionAttribute lastName;
    }
    
    internal sealed class PaneTree
    {
        
        protected internal static readonly PaneTree lastName;
    }
    
    internal sealed class PaneTreeConditionAttribute
    {
        
        protected internal static readonly PaneTreeConditionAttribute lastName;
    }
    
    internal sealed class PaneTypeActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until assigned.
        /// </summary>
        internal static DeviceStack lastName;
    }
    
    internal sealed class PaneTypeConditionAttribute
    {
        
        internal static readonly PaneTypeConditionAttribute lastName;

        internal static void ProcessFunction(DeviceSite e, string o)
        {
            e.PeerId = o;
        }
    }
    
    internal sealed class PartitionAttribute
    {
        
        internal static readonly PartitionAttribute lastName;
    }
    
    internal sealed class PartitionAttributeConditionAttribute
    {
        
        internal static readonly PartitionAttributeConditionAttribute lastName;
    }
    
    internal sealed class PartitionCollectionConditionAttribute
    {
        
        protected internal static readonly PartitionCollectionConditionAttribute lastName;
    }
    
    internal sealed class PartitionConditionAttribute
    {
        
        protected internal static readonly PartitionConditionAttribute lastName;
    }
    
    internal sealed class PartitionContext
    {
        
        internal static readonly PartitionContext lastName;
    }
    
    internal sealed class PartitionContextConditionAttribute
    {
        
        internal static readonly PartitionContextConditionAttribute lastName;
    }
    
    internal sealed class PartitionConverterConditionAttribute
    {
        
        internal static readonly PartitionConverterConditionAttribute lastName;
        
        protected internal static readonly PartitionConverterConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionDesignerConditionAttribute
    {
        
        protected internal static readonly PartitionDesignerConditionAttribute lastName;
    }
    
    internal sealed class PartitionDictionary
    {
        
        internal static readonly PartitionDictionary lastName;
    }
    
    internal sealed class PartitionDictionaryConditionAttribute
    {
        
        protected internal static readonly PartitionDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PartitionEditor
    {
        
        protected internal static readonly PartitionEditor lastName;
    }
    
    internal sealed class PartitionEditorConditionAttribute
    {
        
        protected internal static readonly PartitionEditorConditionAttribute lastName;
    }
    
    internal sealed class PartitionEventArgs
    {
        
        protected internal static readonly PartitionEventArgs lastName;
    }
    
    internal sealed class PartitionEventArgsConditionAttribute
    {
        
        protected internal static readonly PartitionEventArgsConditionAttribute lastName;
    }
    
    internal sealed class PartitionFactoryActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot holding a PageDictionary. PageDictionary's own readonly
        /// fields are always null, so nothing useful can be reached through them.
        /// </summary>
        internal static PageDictionary lastName;
    }
    
    internal sealed class PartitionFactoryConditionAttribute
    {
        
        protected internal static readonly PartitionFactoryConditionAttribute lastName;
    }
    
    internal sealed class PartitionHelperConditionAttribute
    {
        
        internal static readonly PartitionHelperConditionAttribute lastName;

        internal static void ProcessFunction(GroupQueue e, string o)
        {
            e.MediaType = o;
        }
    }
    
    internal sealed class PartitionInfo
    {
        
        protected internal static readonly PartitionInfo lastName;
    }
    
    internal sealed class PartitionInfoConditionAttribute
    {
        
        internal static readonly PartitionInfoConditionAttribute lastName;
    }
    
    internal sealed class PartitionInvokerConditionAttribute
    {
        
        internal static readonly PartitionInvokerConditionAttribute lastName;
    }
    
    internal sealed class PartitionLayoutConditionAttribute
    {
        
        protected internal static readonly PartitionLayoutConditionAttribute lastName;
    }
    
    internal sealed class PartitionList
    {
        
        internal static readonly PartitionList lastName;
    }
    
    internal sealed class PartitionListConditionAttribute
    {
        
        internal static readonly PartitionListConditionAttribute lastName;
        
        protected internal static readonly PartitionListConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionLoader
    {
        
        internal static readonly PartitionLoader lastName;
    }
    
    internal sealed class PartitionLoaderConditionAttribute
    {
        
        internal static readonly PartitionLoaderConditionAttribute lastName;
    }
    
    internal sealed class PartitionManagerActionInfo
    {
        
        /// <summary>
        /// This is a shared QueueLayout of SymbolDictionary and is null until assigned.
        /// </summary>
        internal static QueueLayout<SymbolDictionary> lastName;
    }
    
    internal sealed class PartitionManagerConditionAttribute
    {
        
        internal static readonly PartitionManagerConditionAttribute lastName;
    }
    
    internal sealed class PartitionOptionsConditionAttribute
    {
        
        protected internal static readonly PartitionOptionsConditionAttribute lastName;
    }
    
    internal sealed class PartitionProvider
    {
        
        protected internal static readonly PartitionProvider lastName;
    }
    
    internal sealed class PartitionProviderConditionAttribute
    {
        
        protected internal static readonly PartitionProviderConditionAttribute lastName;
    }
    
    internal sealed class PartitionQueue
    {
        
        protected internal static readonly PartitionQueue lastName;

        internal static int ProcessFunction(IconToken e)
        {
            return e.OS;
        }
    }
    
    internal sealed class PartitionQueueConditionAttribute
    {
        
        internal static readonly PartitionQueueConditionAttribute lastName;
    }
    
    internal sealed class PartitionResolverActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until assigned.
        /// </summary>
        internal static BuilderAttribute lastName;
    }
    
    internal sealed class PartitionResolverConditionAttribute
    {
        
        internal static readonly PartitionResolverConditionAttribute lastName;
    }
    
    internal sealed class PartitionScopeConditionAttribute
    {
        
        internal static readonly PartitionScopeConditionAttribute lastName;
    }
    
    internal sealed class PartitionSerializer
    {
        
        protected internal static readonly PartitionSerializer lastName;

        internal static void ProcessFunction(ConfigTree e, byte[] o)
        {
            e.SerialNumber = o;
        }
    }
    
    internal sealed class PartitionSerializerConditionAttribute
    {
        
        protected internal static readonly PartitionSerializerConditionAttribute lastName;
    }
    
    internal sealed class PartitionServiceActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until assigned.
        /// </summary>
        internal static RegistryContext lastName;
    }
    
    internal sealed class PartitionServiceConditionAttribute
    {
        
        internal static readonly PartitionServiceConditionAttribute lastName;
        
        protected internal static readonly PartitionServiceConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionSet
    {
        
        protected internal static readonly PartitionSet lastName;
    }
    
    internal sealed class PartitionSetConditionAttribute
    {
        
        internal static readonly PartitionSetConditionAttribute lastName;
        
        protected internal static readonly PartitionSetConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionSettings
    {
        
        internal static readonly PartitionSettings lastName;
    }
    
    internal sealed class PartitionSettingsConditionAttribute
    {
        
        protected internal static readonly PartitionSettingsConditionAttribute lastName;
    }
    
    internal sealed class PartitionSiteConditionAttribute
    {
        
        protected internal static readonly PartitionSiteConditionAttribute lastName;
    }
    
    internal sealed class PartitionStackConditionAttribute
    {
        
        protected internal static readonly PartitionStackConditionAttribute lastName;
        
        internal static readonly PartitionStackConditionAttribute nameHeader;

        internal static AddinScope QuoteSymbol(LineLayout e)
        {
            return e.ClientAddress;
        }
    }
    
    internal sealed class PartitionStream
    {
        
        protected internal static readonly PartitionStream lastName;
    }
    
    internal sealed class PartitionStreamConditionAttribute
    {
        
        protected internal static readonly PartitionStreamConditionAttribute lastName;
    }
    
    internal sealed class PartitionTable
    {
        
        protected internal static readonly PartitionTable lastName;
    }
    
    internal sealed class PartitionTableConditionAttribute
    {
        
        protected internal static readonly PartitionTableConditionAttribute lastName;
    }
    
    internal sealed class PartitionTokenConditionAttribute
    {
        
        internal static readonly PartitionTokenConditionAttribute lastName;
    }
    
    internal sealed class PartitionTreeActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until assigned.
        /// </summary>
        internal static XmlFileScope lastName;
    }
    
    internal sealed class PartitionTreeConditionAttribute
    {
        
        internal static readonly PartitionTreeConditionAttribute lastName;
        
        protected internal static readonly PartitionTreeConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionTypeConditionAttribute
    {
        
        protected internal static readonly PartitionTypeConditionAttribute lastName;
    }
    
    internal sealed class PathAttributeConditionAttribute
    {
        
        protected internal static readonly PathAttributeConditionAttribute lastName;
    }
    
    internal sealed class PathCollection
    {
        
        protected internal static readonly PathCollection lastName;
    }
    
    internal sealed class PathCollectionConditionAttribute
    {
        
        protected internal static readonly PathCollectionConditionAttribute lastName;
    }
    
    internal sealed class PathConditionAttribute
    {
        
        internal static readonly PathConditionAttribute lastName;
    }
    
    internal sealed class PathContext
    {
        
        protected internal static readonly PathContext lastName;
    }
    
    internal sealed class PathContextConditionAttribute
    {
        
        protected internal static readonly PathContextConditionAttribute lastName;
    }
    
    internal sealed class PathConverterConditionAttribute
    {
        
        protected internal static readonly PathConverterConditionAttribute lastName;
    }
    
    internal sealed class PathDesigner
    {
        
        protected internal static readonly PathDesigner lastName;
    }
    
    internal sealed class PathDesignerConditionAttribute
    {
        
        internal static readonly PathDesignerConditionAttribute lastName;
    }
    
    internal sealed class PathDictionary
    {
        
        protected internal static readonly PathDictionary lastName;
        
        /// <summary>
        /// This is the second readonly holder in this class, and it is always null.
        /// </summary>
        internal static readonly PathDictionary nameHeader;
    }
    
    internal sealed class PathDictionaryConditionAttribute
    {
        
        internal static readonly PathDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PathEditorActionInfo
    {
        
        /// <summary>
        /// This is a shared array slot and is null until assigned. Both the array and each element
        /// can be null.
        /// </summary>
        internal static BitmapTable[] lastName;
    }
    
    internal sealed class PathEditorConditionAttribute
    {
        
        protected internal static readonly PathEditorConditionAttribute lastName;
    }
    
    internal sealed class PathEventArgsActionInfo
    {
        
        /// <summary>
        /// This is a shared array slot and is null until assigned. Its elements are shared with
        /// every other reader.
        /// </summary>
        internal static AssemblySet[] lastName;
    }
    
    internal sealed class PathEventArgsConditionAttribute
    {
        
        internal static readonly PathEventArgsConditionAttribute lastName;
    }
    
    internal sealed class PathFactory
    {
        
        protected internal static readonly PathFactory lastName;
    }
    
    internal sealed class PathFactoryConditionAttribute
    {
        
        internal static readonly PathFactoryConditionAttribute lastName;
    }
    
    internal sealed class PathHelperActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot and is null until filled by other code in the assembly.
        /// </summary>
        internal static AspectHelper lastName;
    }
    
    internal sealed class PathHelperConditionAttribute
    {
        
        protected internal static readonly PathHelperConditionAttribute lastName;
        
        internal static readonly PathHelperConditionAttribute nameHeader;
    }
    
    internal sealed class PathInfo
    {
        
        protected internal static readonly PathInfo lastName;
    }
    
    internal sealed class PathInfoConditionAttribute
    {
        
        protected internal static readonly PathInfoConditionAttribute lastName;
    }
}
