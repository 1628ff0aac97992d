using System.Numerics;
using System.Security;

namespace Jalrora.Core
{
    internal enum Domain
    {
        lastName = 1,
        nameHeader,
        captionLength = 3
    }
    internal sealed class DomainAttribute
    {
        internal static readonly DomainAttribute lastName;
    }
    internal sealed class DomainAttributeConditionAttribute
    {
        protected internal static readonly DomainAttributeConditionAttribute lastName;
    }
    internal sealed class DomainSettings
    {
        internal static readonly DomainSettings lastName;
    }
    internal sealed class DomainSettingsConditionAttribute
    {
        internal static readonly DomainSettingsConditionAttribute lastName;
    }
    internal sealed class DomainOptions
    {
        protected internal static readonly DomainOptions lastName;
    }
    internal sealed class DomainOptionsConditionAttribute
    {
        protected internal static readonly DomainOptionsConditionAttribute lastName;
    }
    internal sealed class DomainList
    {
        protected internal static readonly DomainList lastName;
    }
    internal sealed class DomainListConditionAttribute
    {
        protected internal static readonly DomainListConditionAttribute lastName;
        internal static readonly DomainListConditionAttribute nameHeader;
    }
    internal sealed class DomainToken
    {
        internal static readonly DomainToken lastName;
    }
    internal sealed class DomainTokenConditionAttribute
    {
        internal static readonly DomainTokenConditionAttribute lastName;
    }
    internal sealed class DomainStack
    {
        protected internal static readonly DomainStack lastName;
    }
    internal sealed class DomainStackConditionAttribute
    {
        protected internal static readonly DomainStackConditionAttribute lastName;
    }
    internal sealed class DomainTree
    {
        protected internal static readonly DomainTree lastName;
    }
    internal sealed class DomainTreeConditionAttribute
    {
        internal static readonly DomainTreeConditionAttribute lastName;
    }
    internal sealed class DomainCollection
    {
        protected internal static readonly DomainCollection lastName;
    }
    internal sealed class DomainCollectionConditionAttribute
    {
        internal static readonly DomainCollectionConditionAttribute lastName;
    }
    internal sealed class DomainConditionAttribute
    {
        internal static readonly DomainConditionAttribute lastName;
        protected internal static readonly DomainConditionAttribute nameHeader;
    }
    internal sealed class DomainServiceConditionAttribute
    {
        internal static readonly DomainServiceConditionAttribute lastName;

        internal static void ProcessFunction(ToolbarLoader e, StoreAttribute[] o)
        {
            e.PreferredCipherSuites = o;
        }
    }
    internal sealed class DomainTypeConditionAttribute
    {
        protected internal static readonly DomainTypeConditionAttribute lastName;
    }
    internal sealed class DomainTable
    {
        internal static readonly DomainTable lastName;
    }
    internal sealed class DomainTableConditionAttribute
    {
        protected internal static readonly DomainTableConditionAttribute lastName;
    }
    internal sealed class DomainSet
    {
        internal static readonly DomainSet lastName;
    }
    internal sealed class DomainSetConditionAttribute
    {
        protected internal static readonly DomainSetConditionAttribute lastName;
    }
    internal sealed class DomainHelper
    {
        internal static readonly DomainHelper lastName;
    }
    internal sealed class DomainHelperConditionAttribute
    {
        protected internal static readonly DomainHelperConditionAttribute lastName;
    }
    internal sealed class DomainSerializerActionInfo
    {
        internal static FileService lastName;
    }
    internal sealed class DomainSerializerConditionAttribute
    {
        internal static readonly DomainSerializerConditionAttribute lastName;
    }
    internal sealed class DomainConverter
    {
        protected internal static readonly DomainConverter lastName;
    }
    internal sealed class DomainConverterConditionAttribute
    {
        protected internal static readonly DomainConverterConditionAttribute lastName;
    }
    internal sealed class DomainResolverConditionAttribute
    {
        protected internal static readonly DomainResolverConditionAttribute lastName;
    }
    internal sealed class DomainProvider
    {
        internal static readonly DomainProvider lastName;
    }
    internal sealed class DomainProviderConditionAttribute
    {
        internal static readonly DomainProviderConditionAttribute lastName;
    }
    internal sealed class DomainManagerConditionAttribute
    {
        internal static readonly DomainManagerConditionAttribute lastName;
        protected internal static readonly DomainManagerConditionAttribute nameHeader;

        internal static string ProcessFunction(OutlineSerializer e)
        {
            return e.Mask;
        }
    }
    internal sealed class DomainInfo
    {
        internal static readonly DomainInfo lastName;
    }
    internal sealed class DomainInfoConditionAttribute
    {
        internal static readonly DomainInfoConditionAttribute lastName;
    }
    internal sealed class DomainSiteConditionAttribute
    {
        protected internal static readonly DomainSiteConditionAttribute lastName;
    }
    internal sealed class DomainEventArgs
    {
        protected internal static readonly DomainEventArgs lastName;
    }
    internal sealed class DomainEventArgsConditionAttribute
    {
        protected internal static readonly DomainEventArgsConditionAttribute lastName;
    }
    internal sealed class DomainFactory
    {
        protected internal static readonly DomainFactory lastName;
    }
    internal sealed class DomainFactoryConditionAttribute
    {
        protected internal static readonly DomainFactoryConditionAttribute lastName;
    }
    internal sealed class DomainContext
    {
        protected internal static readonly DomainContext lastName;
    }
    internal sealed class DomainContextConditionAttribute
    {
        internal static readonly DomainContextConditionAttribute lastName;
    }
    internal sealed class DomainScopeConditionAttribute
    {
        protected internal static readonly DomainScopeConditionAttribute lastName;
    }
    internal sealed class DomainLayout
    {
        internal static readonly DomainLayout lastName;
        protected internal static readonly DomainLayout nameHeader;
    }
    internal sealed class DomainLayoutConditionAttribute
    {
        protected internal static readonly DomainLayoutConditionAttribute lastName;
    }
    internal sealed class DomainLoader
    {
        protected internal static readonly DomainLoader lastName;
    }
    internal sealed class DomainLoaderConditionAttribute
    {
        internal static readonly DomainLoaderConditionAttribute lastName;
        protected internal static readonly DomainLoaderConditionAttribute nameHeader;
    }
    internal sealed class DomainInvoker
    {
        protected internal static readonly DomainInvoker lastName;
    }
    internal sealed class DomainInvokerConditionAttribute
    {
        protected internal static readonly DomainInvokerConditionAttribute lastName;
    }
    internal sealed class DomainStream
    {
        protected internal static readonly DomainStream lastName;
    }
    internal sealed class DomainQueueConditionAttribute
    {
        internal static readonly DomainQueueConditionAttribute lastName;

        internal static short ProcessFunction(GroupQueue e)
        {
            return e.NumberOfPorts;
        }
    }
    internal sealed class DomainStreamConditionAttribute
    {
        protected internal static readonly DomainStreamConditionAttribute lastName;
    }
    internal sealed class DomainDictionary
    {
        internal static readonly DomainDictionary lastName;
        protected internal static readonly DomainDictionary nameHeader;
    }
    internal sealed class DomainDictionaryConditionAttribute
    {
        internal static readonly DomainDictionaryConditionAttribute lastName;
        protected internal static readonly DomainDictionaryConditionAttribute nameHeader;
    }
    internal sealed class DomainDesigner
    {
        protected internal static readonly DomainDesigner lastName;

        /// <summary>
        /// RFC 5705 keying material exporter of the established session.
        /// </summary>
        internal static byte[] ProcessFunction(Org.BouncyCastle.Crypto.Tls.TlsContext e, string o, byte[] p, int q)
        {
            return e.ExportKeyingMaterial(o, p, q);
        }
    }
    internal sealed class DomainDesignerConditionAttribute
    {
        protected internal static readonly DomainDesignerConditionAttribute lastName;
    }
    internal sealed class DomainEditorConditionAttribute
    {
        protected internal static readonly DomainEditorConditionAttribute lastName;
    }
}
