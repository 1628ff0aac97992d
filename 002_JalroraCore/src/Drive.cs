using System.Numerics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class DriveHelperConditionAttribute
    {
        internal static readonly DriveHelperConditionAttribute lastName;

        internal static string ProcessFunction(OutlineCollection e)
        {
            return e.Value;
        }
    }
    internal sealed class DriveInvokerConditionAttribute
    {
        protected internal static readonly DriveInvokerConditionAttribute lastName;
    }
    internal sealed class DriveAttribute
    {
        protected internal static readonly DriveAttribute lastName;
    }
    internal sealed class DriveAttributeConditionAttribute
    {
        protected internal static readonly DriveAttributeConditionAttribute lastName;
    }
    internal sealed class DriveTree
    {
        internal static readonly DriveTree lastName;
    }
    internal sealed class DriveTreeConditionAttribute
    {
        protected internal static readonly DriveTreeConditionAttribute lastName;
    }
    internal sealed class DriveListConditionAttribute
    {
        internal static readonly DriveListConditionAttribute lastName;
    }
    internal sealed class DriveListActionInfo
    {
        internal static ContextList lastName;
    }
    [ComVisible(true)]
    public enum DriveToken
    {
        lastName = 1,
        nameHeader,
    }
    internal sealed class DriveTokenConditionAttribute
    {
        internal static readonly DriveTokenConditionAttribute lastName;
        protected internal static readonly DriveTokenConditionAttribute nameHeader;
    }
    internal sealed class DriveStack
    {
        protected internal static readonly DriveStack lastName;
    }
    internal sealed class DriveStackConditionAttribute
    {
        internal static readonly DriveStackConditionAttribute lastName;
    }
    internal sealed class DriveType
    {
        protected internal static readonly DriveType lastName;
    }
    internal sealed class DriveTypeConditionAttribute
    {
        internal static readonly DriveTypeConditionAttribute lastName;
    }
    internal sealed class DriveCollection
    {
        protected internal static readonly DriveCollection lastName;

        internal static void ProcessFunction(ConfigTree e, AssistantFactory o)
        {
            e.Validity = o;
        }
    }
    internal sealed class DriveCollectionConditionAttribute
    {
        protected internal static readonly DriveCollectionConditionAttribute lastName;
    }
    internal sealed class DriveSetConditionAttribute
    {
        internal static readonly DriveSetConditionAttribute lastName;
    }
    internal sealed class DriveSet
    {
        protected internal static readonly DriveSet lastName;
    }
    internal sealed class DriveTable
    {
        internal static readonly DriveTable lastName;
    }
    internal sealed class DriveTableConditionAttribute
    {
        protected internal static readonly DriveTableConditionAttribute lastName;
    }
    internal sealed class DriveConditionAttribute
    {
        internal static readonly DriveConditionAttribute lastName;
        protected internal static readonly DriveConditionAttribute nameHeader;
    }
    internal sealed class DriveSerializer
    {
        internal static readonly DriveSerializer lastName;
        protected internal static readonly DriveSerializer nameHeader;

        internal static void ProcessFunction(IconToken e, AssemblyLayout o)
        {
            e.SupportedAddressTypes = o;
        }

        internal static void QuoteSymbol(IconToken e, AssemblyLayout o)
        {
            e.SupportedAddressTypes = o;
        }
    }
    internal sealed class DriveSerializerConditionAttribute
    {
        internal static readonly DriveSerializerConditionAttribute lastName;
    }
    internal sealed class DriveServiceConditionAttribute
    {
        protected internal static readonly DriveServiceConditionAttribute lastName;
    }
    internal sealed class DriveConverterConditionAttribute
    {
        internal static readonly DriveConverterConditionAttribute lastName;
    }
    internal sealed class DriveConverter
    {
        protected internal static readonly DriveConverter lastName;
    }
    internal sealed class DriveResolverConditionAttribute
    {
        internal static readonly DriveResolverConditionAttribute lastName;
        protected internal static readonly DriveResolverConditionAttribute nameHeader;

        internal static void ProcessFunction(AddinContext e, long o)
        {
            e.ConnectionId = o;
        }

        internal static void QuoteSymbol(AddinContext e, long o)
        {
            e.ConnectionId = o;
        }
    }
    internal sealed class DriveFactoryConditionAttribute
    {
        protected internal static readonly DriveFactoryConditionAttribute lastName;
    }
    internal sealed class DriveFactory
    {
        protected internal static readonly DriveFactory lastName;

        internal static byte[] ProcessFunction(OptionsProvider e)
        {
            return e.AdditionalInfo;
        }
    }
    internal sealed class DriveProvider
    {
        protected internal static readonly DriveProvider lastName;
    }
    internal sealed class DriveProviderConditionAttribute
    {
        internal static readonly DriveProviderConditionAttribute lastName;
    }
    internal sealed class DriveManager
    {
        protected internal static readonly DriveManager lastName;
    }
    internal sealed class DriveManagerConditionAttribute
    {
        internal static readonly DriveManagerConditionAttribute lastName;

        internal static int ProcessFunction(NodeStream e)
        {
            return e.MaxBatchSize;
        }
    }
    internal sealed class DriveInfoConditionAttribute
    {
        internal static readonly DriveInfoConditionAttribute lastName;
    }
    internal sealed class DriveSite
    {
        internal static readonly DriveSite lastName;
    }
    internal sealed class DriveSiteConditionAttribute
    {
        protected internal static readonly DriveSiteConditionAttribute lastName;
    }
    internal sealed class DriveEventArgsConditionAttribute
    {
        protected internal static readonly DriveEventArgsConditionAttribute lastName;
    }
    internal sealed class DriveEventArgs
    {
        protected internal static readonly DriveEventArgs lastName;
    }
    internal sealed class DriveContextConditionAttribute
    {
        protected internal static readonly DriveContextConditionAttribute lastName;
    }
    internal sealed class DriveScopeConditionAttribute
    {
        protected internal static readonly DriveScopeConditionAttribute lastName;
    }
    internal sealed class DriveLayoutConditionAttribute
    {
        internal static readonly DriveLayoutConditionAttribute lastName;
    }
    internal sealed class DriveLoaderConditionAttribute
    {
        protected internal static readonly DriveLoaderConditionAttribute lastName;
    }
    internal sealed class DriveLoaderActionInfo
    {
        internal static System.Collections.Generic.List<DeviceResolver> lastName;
    }
    internal sealed class DriveSettings
    {
        internal static readonly DriveSettings lastName;
    }
    internal sealed class DriveSettingsConditionAttribute
    {
        internal static readonly DriveSettingsConditionAttribute lastName;

        internal static void ProcessFunction(GroupFactory e, System.Uri o)
        {
            e.Uri = o;
        }
    }
    internal sealed class DriveOptions
    {
        internal static readonly DriveOptions lastName;
    }
    internal sealed class DriveOptionsConditionAttribute
    {
        protected internal static readonly DriveOptionsConditionAttribute lastName;
    }
    internal sealed class DriveStreamActionInfo
    {
        internal static FunctionEventArgs lastName;
    }
    internal sealed class DriveQueue
    {
        internal static readonly DriveQueue lastName;
    }
    internal sealed class DriveQueueConditionAttribute
    {
        internal static readonly DriveQueueConditionAttribute lastName;
    }
    internal sealed class DriveStreamConditionAttribute
    {
        protected internal static readonly DriveStreamConditionAttribute lastName;
        internal static readonly DriveStreamConditionAttribute nameHeader;
    }
    internal sealed class DriveDictionaryConditionAttribute
    {
        protected internal static readonly DriveDictionaryConditionAttribute lastName;
    }
    internal sealed class DriveDictionary
    {
        internal static readonly DriveDictionary lastName;
    }
    internal sealed class DriveDesigner
    {
        internal static readonly DriveDesigner lastName;
    }
    internal sealed class DriveDesignerConditionAttribute
    {
        protected internal static readonly DriveDesignerConditionAttribute lastName;
    }
    internal sealed class DriveEditorConditionAttribute
    {
        internal static readonly DriveEditorConditionAttribute lastName;
    }
    internal sealed class DriveEditor
    {
        internal static readonly DriveEditor lastName;
    }

    internal sealed class Drive
    {
    }
}
