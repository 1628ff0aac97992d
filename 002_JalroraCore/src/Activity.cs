namespace Jalrora.Core
{
    internal sealed class Activity
    {
        protected internal static readonly Activity lastName;
    }

    internal sealed class ActivityAttribute
    {
        internal static readonly ActivityAttribute lastName;
    }

    internal sealed class ActivityAttributeConditionAttribute
    {
        protected internal static readonly ActivityAttributeConditionAttribute lastName;
    }

    internal sealed class ActivityCollection
    {
        internal static readonly ActivityCollection lastName;
    }

    internal sealed class ActivityCollectionConditionAttribute
    {
        protected internal static readonly ActivityCollectionConditionAttribute lastName;
    }

    internal sealed class ActivityConditionAttribute
    {
        protected internal static readonly ActivityConditionAttribute lastName;
    }

    internal sealed class ActivityContext
    {
        internal static readonly ActivityContext lastName;
    }

    internal sealed class ActivityContextConditionAttribute
    {
        protected internal static readonly ActivityContextConditionAttribute lastName;
    }

    internal sealed class ActivityConverter
    {
        internal static readonly ActivityConverter lastName;
    }

    internal sealed class ActivityConverterConditionAttribute
    {
        protected internal static readonly ActivityConverterConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable from anywhere in the assembly and starts out null. Read it only after
    /// something has assigned it.
    /// </summary>
    internal sealed class ActivityDesignerActionInfo
    {
        internal static TreeNodeSite lastName;
    }

    internal sealed class ActivityDesignerConditionAttribute
    {
        protected internal static readonly ActivityDesignerConditionAttribute lastName;
    }

    internal sealed class ActivityDictionary
    {
        protected internal static readonly ActivityDictionary lastName;
    }

    internal sealed class ActivityDictionaryConditionAttribute
    {
        protected internal static readonly ActivityDictionaryConditionAttribute lastName;
    }

    internal sealed class ActivityEditor
    {
        protected internal static readonly ActivityEditor lastName;
    }

    internal sealed class ActivityEditorConditionAttribute
    {
        protected internal static readonly ActivityEditorConditionAttribute lastName;
    }

    internal sealed class ActivityEventArgs
    {
        protected internal static readonly ActivityEventArgs lastName;
    }

    internal sealed class ActivityEventArgsConditionAttribute
    {
        internal static readonly ActivityEventArgsConditionAttribute lastName;
    }

    internal sealed class ActivityFactory
    {
        protected internal static readonly ActivityFactory lastName;

        internal static FormDictionary[] ProcessFunction(System.Collections.Generic.List<FormDictionary> e)
        {
            return e.ToArray();
        }
    }

    internal sealed class ActivityFactoryConditionAttribute
    {
        internal static readonly ActivityFactoryConditionAttribute lastName;
    }

    /// <summary>
    /// It holds a closed generic type. A separate static field exists for each closed generic type
    /// used, and this one is null until something assigns it.
    /// </summary>
    internal sealed class ActivityHelperActionInfo
    {
        internal static QueueLayout<DomainResolver> lastName;
    }

    internal sealed class ActivityHelperConditionAttribute
    {
        internal static readonly ActivityHelperConditionAttribute lastName;
    }

    internal sealed class ActivityInfoConditionAttribute
    {
        internal static readonly ActivityInfoConditionAttribute lastName;
        protected internal static readonly ActivityInfoConditionAttribute nameHeader;
    }

    internal sealed class ActivityInvoker
    {
        protected internal static readonly ActivityInvoker lastName;
    }

    internal sealed class ActivityInvokerConditionAttribute
    {
        protected internal static readonly ActivityInvokerConditionAttribute lastName;
    }

    internal sealed class ActivityLayout
    {
        protected internal static readonly ActivityLayout lastName;

        internal static int[] ProcessFunction(DeviceHelper e)
        {
            return e.MissingParameters;
        }
    }

    internal sealed class ActivityLayoutConditionAttribute
    {
        protected internal static readonly ActivityLayoutConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable and starts out null, so a reader that runs before any assignment gets
    /// null.
    /// </summary>
    internal sealed class ActivityListActionInfo
    {
        internal static ConditionSettings lastName;
    }

    internal sealed class ActivityListConditionAttribute
    {
        internal static readonly ActivityListConditionAttribute lastName;
        protected internal static readonly ActivityListConditionAttribute nameHeader;
    }

    /// <summary>
    /// Both readonly fields are null forever, because this class has no initializer or static
    /// constructor that could set them.
    /// </summary>
    internal sealed class ActivityLoader
    {
        internal static readonly ActivityLoader lastName;
        protected internal static readonly ActivityLoader nameHeader;

        internal static int ProcessFunction(OptionsAttribute e)
        {
            return e.Timeout;
        }
    }

    internal sealed class ActivityLoaderConditionAttribute
    {
        protected internal static readonly ActivityLoaderConditionAttribute lastName;
    }

    internal sealed class ActivityManager
    {
        protected internal static readonly ActivityManager lastName;
    }

    internal sealed class ActivityManagerConditionAttribute
    {
        protected internal static readonly ActivityManagerConditionAttribute lastName;
    }

    internal sealed class ActivityOptions
    {
        protected internal static readonly ActivityOptions lastName;
    }

    internal sealed class ActivityOptionsConditionAttribute
    {
        internal static readonly ActivityOptionsConditionAttribute lastName;
    }

    internal sealed class ActivityProvider
    {
        internal static readonly ActivityProvider lastName;
    }

    internal sealed class ActivityProviderConditionAttribute
    {
        protected internal static readonly ActivityProviderConditionAttribute lastName;
    }

    internal sealed class ActivityQueueConditionAttribute
    {
        internal static readonly ActivityQueueConditionAttribute lastName;
    }

    internal sealed class ActivityResolver
    {
        protected internal static readonly ActivityResolver lastName;
    }

    internal sealed class ActivityResolverConditionAttribute
    {
        protected internal static readonly ActivityResolverConditionAttribute lastName;
    }

    internal sealed class ActivityScope
    {
        internal static readonly ActivityScope lastName;
    }

    internal sealed class ActivityScopeConditionAttribute
    {
        protected internal static readonly ActivityScopeConditionAttribute lastName;
    }

    internal sealed class ActivitySerializerConditionAttribute
    {
        internal static readonly ActivitySerializerConditionAttribute lastName;
    }

    internal sealed class ActivityService
    {
        protected internal static readonly ActivityService lastName;
    }

    internal sealed class ActivityServiceConditionAttribute
    {
        protected internal static readonly ActivityServiceConditionAttribute lastName;
    }

    internal sealed class ActivitySet
    {
        protected internal static readonly ActivitySet lastName;
    }

    internal sealed class ActivitySetConditionAttribute
    {
        internal static readonly ActivitySetConditionAttribute lastName;
    }

    internal sealed class ActivitySettingsConditionAttribute
    {
        internal static readonly ActivitySettingsConditionAttribute lastName;

        internal static System.Collections.Generic.List<AssemblySet> ProcessFunction()
        {
            return new System.Collections.Generic.List<AssemblySet>();
        }
    }

    internal sealed class ActivitySite
    {
        internal static readonly ActivitySite lastName;
    }

    internal sealed class ActivitySiteConditionAttribute
    {
        protected internal static readonly ActivitySiteConditionAttribute lastName;
        internal static readonly ActivitySiteConditionAttribute nameHeader;
    }

    internal sealed class ActivityStack
    {
        protected internal static readonly ActivityStack lastName;
    }

    internal sealed class ActivityStackConditionAttribute
    {
        protected internal static readonly ActivityStackConditionAttribute lastName;
    }

    internal sealed class ActivityStreamConditionAttribute
    {
        protected internal static readonly ActivityStreamConditionAttribute lastName;
    }

    internal sealed class ActivityTable
    {
        internal static readonly ActivityTable lastName;
    }

    internal sealed class ActivityTableConditionAttribute
    {
        internal static readonly ActivityTableConditionAttribute lastName;
    }

    internal sealed class ActivityToken
    {
        internal static readonly ActivityToken lastName;
    }

    internal sealed class ActivityTokenConditionAttribute
    {
        protected internal static readonly ActivityTokenConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable and null by default. Two threads that assign it without locking can
    /// overwrite each other's value.
    /// </summary>
    internal sealed class ActivityTreeActionInfo
    {
        internal static ReferenceSite lastName;
    }

    internal sealed class ActivityTreeConditionAttribute
    {
        protected internal static readonly ActivityTreeConditionAttribute lastName;
    }

    internal sealed class ActivityType
    {
        internal static readonly ActivityType lastName;
    }

    internal sealed class ActivityTypeConditionAttribute
    {
        protected internal static readonly ActivityTypeConditionAttribute lastName;
    }
}
