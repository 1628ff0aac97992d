using System.Numerics;
using System.ComponentModel;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class Editor
    {
        protected internal static readonly Editor lastName;
    }
    internal sealed class EditorConditionAttribute
    {
        internal static readonly EditorConditionAttribute lastName;
    }
    internal sealed class EditorAttributeConditionAttribute
    {
        internal static readonly EditorAttributeConditionAttribute lastName;
    }
    internal sealed class EditorTreeConditionAttribute
    {
        protected internal static readonly EditorTreeConditionAttribute lastName;
    }
    internal sealed class EditorListConditionAttribute
    {
        protected internal static readonly EditorListConditionAttribute lastName;
    }
    internal sealed class EditorStackConditionAttribute
    {
        protected internal static readonly EditorStackConditionAttribute lastName;
    }
    internal sealed class EditorCollection
    {
        protected internal static readonly EditorCollection lastName;
    }
    internal sealed class EditorCollectionConditionAttribute
    {
        protected internal static readonly EditorCollectionConditionAttribute lastName;
    }
    internal sealed class EditorTypeConditionAttribute
    {
        internal static readonly EditorTypeConditionAttribute lastName;
    }
    internal sealed class EditorType
    {
        internal static readonly EditorType lastName;
    }
    internal sealed class EditorSetConditionAttribute
    {
        internal static readonly EditorSetConditionAttribute lastName;
    }
    internal sealed class EditorSet
    {
        protected internal static readonly EditorSet lastName;
    }
    internal sealed class EditorHelper
    {
        protected internal static readonly EditorHelper lastName;
    }
    internal sealed class EditorHelperConditionAttribute
    {
        protected internal static readonly EditorHelperConditionAttribute lastName;
    }
    internal sealed class EditorTable
    {
        internal static readonly EditorTable lastName;
    }
    internal sealed class EditorTableConditionAttribute
    {
        protected internal static readonly EditorTableConditionAttribute lastName;
    }
    internal sealed class EditorEditorConditionAttribute
    {
        protected internal static readonly EditorEditorConditionAttribute lastName;
    }
    internal sealed class EditorEditor
    {
        protected internal static readonly EditorEditor lastName;
    }
    internal sealed class EditorResolverConditionAttribute
    {
        internal static readonly EditorResolverConditionAttribute lastName;
    }
    internal sealed class EditorResolver
    {
        protected internal static readonly EditorResolver lastName;
    }
    internal sealed class EditorProviderConditionAttribute
    {
        internal static readonly EditorProviderConditionAttribute lastName;
    }
    internal sealed class EditorProvider
    {
        protected internal static readonly EditorProvider lastName;
    }
    internal sealed class EditorManagerConditionAttribute
    {
        internal static readonly EditorManagerConditionAttribute lastName;
    }
    internal sealed class EditorManager
    {
        protected internal static readonly EditorManager lastName;
    }
    internal sealed class EditorInfoConditionAttribute
    {
        protected internal static readonly EditorInfoConditionAttribute lastName;
    }
    internal sealed class EditorInfo
    {
        internal static readonly EditorInfo lastName;
    }
    internal sealed class EditorSiteConditionAttribute
    {
        protected internal static readonly EditorSiteConditionAttribute lastName;
    }
    internal sealed class EditorEventArgsConditionAttribute
    {
        protected internal static readonly EditorEventArgsConditionAttribute lastName;
    }
    internal sealed class EditorFactoryConditionAttribute
    {
        protected internal static readonly EditorFactoryConditionAttribute lastName;
    }
    internal sealed class EditorConverterConditionAttribute
    {
        internal static readonly EditorConverterConditionAttribute lastName;
    }
    internal sealed class EditorConverterActionInfo
    {
        internal static OptionsProvider lastName;
    }
    internal sealed class EditorDesignerConditionAttribute
    {
        protected internal static readonly EditorDesignerConditionAttribute lastName;
    }
    internal sealed class EditorDesigner
    {
        internal static readonly EditorDesigner lastName;
        protected internal static readonly EditorDesigner nameHeader;
    }
    internal sealed class EditorContextConditionAttribute
    {
        protected internal static readonly EditorContextConditionAttribute lastName;
    }
    internal sealed class EditorContextActionInfo
    {
        internal static QueueLayout<RegistryScope> lastName;
    }
    internal sealed class EditorScopeConditionAttribute
    {
        protected internal static readonly EditorScopeConditionAttribute lastName;
    }
    internal sealed class EditorScope
    {
        protected internal static readonly EditorScope lastName;
    }
    internal sealed class EditorLayoutConditionAttribute
    {
        protected internal static readonly EditorLayoutConditionAttribute lastName;
    }
    internal sealed class EditorLayout
    {
        protected internal static readonly EditorLayout lastName;
    }
    internal sealed class EditorLoaderConditionAttribute
    {
        internal static readonly EditorLoaderConditionAttribute lastName;
    }
    internal sealed class EditorLoaderActionInfo
    {
        internal static PartitionDesigner lastName;
    }
    internal sealed class EditorInvokerConditionAttribute
    {
        protected internal static readonly EditorInvokerConditionAttribute lastName;
    }
    internal sealed class EditorInvoker
    {
        protected internal static readonly EditorInvoker lastName;
    }
    internal sealed class EditorSettingsConditionAttribute
    {
        protected internal static readonly EditorSettingsConditionAttribute lastName;
    }
    internal sealed class EditorSettings
    {
        internal static readonly EditorSettings lastName;
    }
    internal sealed class EditorOptionsConditionAttribute
    {
        protected internal static readonly EditorOptionsConditionAttribute lastName;
    }
    internal sealed class EditorOptions
    {
        protected internal static readonly EditorOptions lastName;
    }
    internal sealed class EditorQueueConditionAttribute
    {
        protected internal static readonly EditorQueueConditionAttribute lastName;
    }
    internal sealed class EditorQueue
    {
        protected internal static readonly EditorQueue lastName;
    }
    internal sealed class EditorStreamConditionAttribute
    {
        protected internal static readonly EditorStreamConditionAttribute lastName;
    }
    internal sealed class EditorStream
    {
        protected internal static readonly EditorStream lastName;
        internal static readonly EditorStream nameHeader;

        internal static PageSite ProcessFunction(AddinLoader e)
        {
            return e.MessageType;
        }
    }
    internal sealed class EditorDictionaryConditionAttribute
    {
        protected internal static readonly EditorDictionaryConditionAttribute lastName;
    }
    internal sealed class EditorDictionary
    {
        protected internal static readonly EditorDictionary lastName;
    }
    internal sealed class EditorToken
    {
        protected internal static readonly EditorToken lastName;
    }
    internal sealed class EditorTokenConditionAttribute
    {
        internal static readonly EditorTokenConditionAttribute lastName;
        protected internal static readonly EditorTokenConditionAttribute nameHeader;
    }
    internal sealed class EditorServiceConditionAttribute
    {
        protected internal static readonly EditorServiceConditionAttribute lastName;
    }
    internal sealed class EditorSerializerConditionAttribute
    {
        protected internal static readonly EditorSerializerConditionAttribute lastName;
    }
}
