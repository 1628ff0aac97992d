namespace Jalrora.Core
{
    using System;

    /// <summary>
    /// Named Memory with no members other than a static slot. Nothing here allocates or manages
    /// memory.
    /// </summary>
    internal sealed class Memory
    {
        internal static readonly Memory lastName;
    }
    internal sealed class MemoryAttributeActionInfo
    {
        /// <summary>
        /// Writable static of type XmlFileInfo, null by default and replaceable by any code in the
        /// assembly.
        /// </summary>
        internal static XmlFileInfo lastName;
    }
    internal sealed class MemoryAttributeConditionAttribute
    {
        protected internal static readonly MemoryAttributeConditionAttribute lastName;
    }
    internal sealed class MemoryCollection
    {
        protected internal static readonly MemoryCollection lastName;
    }
    internal sealed class MemoryCollectionConditionAttribute
    {
        protected internal static readonly MemoryCollectionConditionAttribute lastName;
    }
    internal sealed class MemoryConditionAttribute
    {
        internal static readonly MemoryConditionAttribute lastName;
    }
    internal sealed class MemoryContext
    {
        protected internal static readonly MemoryContext lastName;
    }
    internal sealed class MemoryContextConditionAttribute
    {
        internal static readonly MemoryContextConditionAttribute lastName;
    }
    internal sealed class MemoryConverterActionInfo
    {
        /// <summary>
        /// Must stay fully qualified. This namespace declares its own MemoryStream class, so an
        /// unqualified MemoryStream here would resolve to Jalrora.Core.MemoryStream and not the
        /// System.IO type.
        /// </summary>
        internal static System.IO.MemoryStream lastName;
    }
    internal sealed class MemoryConverterConditionAttribute
    {
        internal static readonly MemoryConverterConditionAttribute lastName;
        protected internal static readonly MemoryConverterConditionAttribute nameHeader;
    }
    internal sealed class MemoryDesigner
    {
        protected internal static readonly MemoryDesigner lastName;
    }
    internal sealed class MemoryDesignerConditionAttribute
    {
        internal static readonly MemoryDesignerConditionAttribute lastName;
        internal static void ProcessFunction(ToolbarResolver e, TreeNodeSerializer o)
        {
            e.VirtualSocket = o;
        }
    }
    internal sealed class MemoryDictionary
    {
        internal static readonly MemoryDictionary lastName;
    }
    internal sealed class MemoryDictionaryConditionAttribute
    {
        internal static readonly MemoryDictionaryConditionAttribute lastName;
    }
    internal sealed class MemoryEditor
    {
        protected internal static readonly MemoryEditor lastName;
    }
    internal sealed class MemoryEditorConditionAttribute
    {
        protected internal static readonly MemoryEditorConditionAttribute lastName;
    }
    internal sealed class MemoryEventArgs
    {
        internal static readonly MemoryEventArgs lastName;
    }
    internal sealed class MemoryEventArgsConditionAttribute
    {
        internal static readonly MemoryEventArgsConditionAttribute lastName;
    }
    internal sealed class MemoryFactory
    {
        protected internal static readonly MemoryFactory lastName;
    }
    internal sealed class MemoryFactoryConditionAttribute
    {
        protected internal static readonly MemoryFactoryConditionAttribute lastName;
    }
    internal sealed class MemoryHelperConditionAttribute
    {
        protected internal static readonly MemoryHelperConditionAttribute lastName;
    }
    internal sealed class MemoryInfoConditionAttribute
    {
        internal static readonly MemoryInfoConditionAttribute lastName;
        protected internal static readonly MemoryInfoConditionAttribute nameHeader;
    }
    internal sealed class MemoryInvoker
    {
        internal static readonly MemoryInvoker lastName;
        internal static void ProcessFunction(RegistryFactory e, bool o)
        {
            e.Unordered = o;
        }
    }
    internal sealed class MemoryInvokerConditionAttribute
    {
        protected internal static readonly MemoryInvokerConditionAttribute lastName;
    }
    internal sealed class MemoryLayoutConditionAttribute
    {
        protected internal static readonly MemoryLayoutConditionAttribute lastName;
    }
    internal sealed class MemoryListConditionAttribute
    {
        internal static readonly MemoryListConditionAttribute lastName;
    }
    internal sealed class MemoryLoader
    {
        protected internal static readonly MemoryLoader lastName;
    }
    internal sealed class MemoryLoaderConditionAttribute
    {
        protected internal static readonly MemoryLoaderConditionAttribute lastName;
    }
    internal sealed class MemoryManager
    {
        internal static readonly MemoryManager lastName;
    }
    internal sealed class MemoryManagerConditionAttribute
    {
        protected internal static readonly MemoryManagerConditionAttribute lastName;
    }
    internal sealed class MemoryOptions
    {
        internal static readonly MemoryOptions lastName;
        /// <summary>
        /// Second independent slot of the same type. Both are null until a static initializer of
        /// this class assigns them.
        /// </summary>
        protected internal static readonly MemoryOptions nameHeader;
    }
    internal sealed class MemoryOptionsConditionAttribute
    {
        internal static readonly MemoryOptionsConditionAttribute lastName;
    }
    internal sealed class MemoryProvider
    {
        protected internal static readonly MemoryProvider lastName;
    }
    internal sealed class MemoryProviderConditionAttribute
    {
        protected internal static readonly MemoryProviderConditionAttribute lastName;
    }
    internal sealed class MemoryQueueConditionAttribute
    {
        protected internal static readonly MemoryQueueConditionAttribute lastName;
    }
    internal sealed class MemoryResolver
    {
        protected internal static readonly MemoryResolver lastName;
    }
    internal sealed class MemoryResolverConditionAttribute
    {
        internal static readonly MemoryResolverConditionAttribute lastName;
        protected internal static readonly MemoryResolverConditionAttribute nameHeader;
    }
    internal sealed class MemoryScope
    {
        protected internal static readonly MemoryScope lastName;
    }
    internal sealed class MemoryScopeConditionAttribute
    {
        protected internal static readonly MemoryScopeConditionAttribute lastName;
    }
    internal sealed class MemorySerializer
    {
        protected internal static readonly MemorySerializer lastName;
    }
    internal sealed class MemorySerializerConditionAttribute
    {
        protected internal static readonly MemorySerializerConditionAttribute lastName;
    }
    internal sealed class MemoryService
    {
        protected internal static readonly MemoryService lastName;
    }
    internal sealed class MemoryServiceConditionAttribute
    {
        internal static readonly MemoryServiceConditionAttribute lastName;
    }
    internal sealed class MemorySet
    {
        protected internal static readonly MemorySet lastName;
    }
    internal sealed class MemorySetConditionAttribute
    {
        internal static readonly MemorySetConditionAttribute lastName;
        internal static void ProcessFunction(TextFileResolver e, bool o)
        {
            e.BindSuccess = o;
        }
    }
    internal sealed class MemorySettingsActionInfo
    {
        /// <summary>
        /// Writable static of type ResourceSet, null until assigned. No disposal of a replaced
        /// value happens here.
        /// </summary>
        internal static ResourceSet lastName;
    }
    internal sealed class MemorySettingsConditionAttribute
    {
        internal static readonly MemorySettingsConditionAttribute lastName;
    }
    internal sealed class MemorySite
    {
        internal static readonly MemorySite lastName;
    }
    internal sealed class MemorySiteConditionAttribute
    {
        internal static readonly MemorySiteConditionAttribute lastName;
    }
    internal sealed class MemoryStack
    {
        protected internal static readonly MemoryStack lastName;
    }
    internal sealed class MemoryStackConditionAttribute
    {
        protected internal static readonly MemoryStackConditionAttribute lastName;
    }
    /// <summary>
    /// This name shadows System.IO.MemoryStream throughout Jalrora.Core, even with using
    /// System.IO in scope, because names in the enclosing namespace are found first. Code that
    /// means the stream type has to qualify it.
    /// </summary>
    internal sealed class MemoryStream
    {
        /// <summary>
        /// Type is Jalrora.Core.MemoryStream, not a stream. The field is readonly and stays null
        /// because nothing assigns it.
        /// </summary>
        protected internal static readonly MemoryStream lastName;
    }
    internal sealed class MemoryStreamConditionAttribute
    {
        protected internal static readonly MemoryStreamConditionAttribute lastName;
    }
    internal sealed class MemoryTable
    {
        internal static readonly MemoryTable lastName;
    }
    internal sealed class MemoryTableConditionAttribute
    {
        internal static readonly MemoryTableConditionAttribute lastName;
    }
    internal sealed class MemoryTokenConditionAttribute
    {
        protected internal static readonly MemoryTokenConditionAttribute lastName;
    }
    /// <summary>
    /// Public delegate nested among internal types, so it is reachable from outside the assembly.
    /// Changing its parameter order or type parameters breaks callers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate T2 MemoryToken<A, T1, T2>(A p1, T1 p2);
    internal sealed class MemoryTree
    {
        protected internal static readonly MemoryTree lastName;
    }
    internal sealed class MemoryTreeConditionAttribute
    {
        protected internal static readonly MemoryTreeConditionAttribute lastName;
    }
    internal sealed class MemoryTypeConditionAttribute
    {
        protected internal static readonly MemoryTypeConditionAttribute lastName;
        internal static string ProcessFunction(AddinTable e)
        {
            return e.TieBreaker;
        }
    }
}
