/*
 * Static one-step helpers over the program's own types and a few framework types. Each method
 * reads one member, writes one member, calls one collection or delegate, or builds one new object,
 * and then returns at once. None of these methods keeps state between calls, and none depends on
 * another being called first. The one value shared beyond the arguments is
 * SctpAssociation.ProcessIncomingSACK, set through the type name in ImageTable. Static fields
 * typed as their own class are readonly and have no initializer, so they are always null. The
 * three non-readonly fields start null and can be assigned by other code in the assembly.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ImageDictionaryConditionAttribute
    {
        /// <summary>
        /// Returns a new, empty outer dictionary on every call. Both levels compare keys with the
        /// default string comparer, so "A" and "a" are different keys. The caller must create and
        /// add each inner dictionary.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>>();
        }
        /// <summary>
        /// Nothing assigns this static readonly field, and the class has neither an initializer nor
        /// a static constructor, so it always reads null.
        /// </summary>
        internal static readonly ImageDictionaryConditionAttribute lastName;
    }
    internal sealed class ImageEditor
    {
        internal static readonly ImageEditor lastName;
    }
    internal sealed class ImageEditorConditionAttribute
    {
        internal static readonly ImageEditorConditionAttribute lastName;

        /// <summary>
        /// Builds a fresh, empty list on every call, so two callers never share one instance.
        /// </summary>
        internal static List<ComponentList> ProcessFunction()
        {
            return new List<ComponentList>();
        }
    }
    internal sealed class ImageEventArgs
    {
        /// <summary>
        /// Marking this protected internal reaches no further than internal, because the class is
        /// sealed and nothing can derive from it to use the protected part.
        /// </summary>
        protected internal static readonly ImageEventArgs lastName;
        /// <summary>
        /// Returns SdpMessage exactly as the given AddinTable holds it. A null e throws
        /// NullReferenceException before any value is read.
        /// </summary>
        internal static string ProcessFunction(AddinTable e)
        {
            return e.SdpMessage;
        }
    }
    internal sealed class ImageEventArgsConditionAttribute
    {
        /// <summary>
        /// Runs the callback synchronously on the calling thread, so any exception from a handler
        /// surfaces here. A null e throws NullReferenceException, unlike the null-checked raise in
        /// MenuServiceConditionAttribute.
        /// </summary>
        internal static void ProcessFunction(Callback<GroupProvider> e, GroupProvider o)
        {
            e(o);
        }
        protected internal static readonly ImageEventArgsConditionAttribute lastName;
    }
    internal sealed class ImageFactory
    {
        protected internal static readonly ImageFactory lastName;
    }
    internal sealed class ImageFactoryConditionAttribute
    {
        internal static readonly ImageFactoryConditionAttribute lastName;

        /// <summary>
        /// Passes o straight to Username on e without any check, so null or empty strings arrive as
        /// given.
        /// </summary>
        internal static void ProcessFunction(LineLayout e, string o)
        {
            e.Username = o;
        }
    }
    internal sealed class ImageHelper
    {
        internal static readonly ImageHelper lastName;
    }
    internal sealed class ImageHelperConditionAttribute
    {
        internal static readonly ImageHelperConditionAttribute lastName;
    }
    internal sealed class ImageInfo
    {
        protected internal static readonly ImageInfo lastName;
    }
    internal sealed class ImageInfoConditionAttribute
    {
        internal static readonly ImageInfoConditionAttribute lastName;

        /// <summary>
        /// Assigns o to TransactionId on e. This method does not check the array's length or null.
        /// </summary>
        internal static void ProcessFunction(LineLayout e, byte[] o)
        {
            e.TransactionId = o;
        }
    }
    internal sealed class ImageInvokerConditionAttribute
    {
        internal static readonly ImageInvokerConditionAttribute lastName;
    }
    internal sealed class ImageLayout
    {
        protected internal static readonly ImageLayout lastName;

        /// <summary>
        /// MemorySet.ProcessFunction takes the same two parameter types but writes SourceStream
        /// instead of TargetStream. The compiler can't tell the two calls apart, so swapping them
        /// silently wires the wrong end.
        /// </summary>
        internal static void ProcessFunction(GroupList e, PaneDesigner o)
        {
            e.TargetStream = o;
        }
    }
    internal sealed class ImageLayoutConditionAttribute
    {
        /// <summary>
        /// Sets the UnsubscribeSuccess flag on the ClientLayout to o.
        /// </summary>
        internal static void ProcessFunction(ClientLayout e, bool o)
        {
            e.UnsubscribeSuccess = o;
        }
        internal static readonly ImageLayoutConditionAttribute lastName;
    }
    internal sealed class ImageListActionInfo
    {
        /// <summary>
        /// This field is not readonly, so unlike the self-typed fields in this class any code in
        /// the assembly may assign it. It reads null until something does.
        /// </summary>
        internal static PaneDictionary lastName;
    }
    internal sealed class ImageListConditionAttribute
    {
        internal static readonly ImageListConditionAttribute lastName;
        protected internal static readonly ImageListConditionAttribute nameHeader;

        /// <summary>
        /// Returns SynchronizationSource as a long.
        /// </summary>
        internal static long QuoteSymbol(PartitionService e)
        {
            return e.SynchronizationSource;
        }
    }
    internal sealed class ImageLoaderConditionAttribute
    {
        protected internal static readonly ImageLoaderConditionAttribute lastName;
    }
    internal sealed class ImageManager
    {
        /// <summary>
        /// ProcessFunction and QuoteSymbol both return RemotePort, so they give the same number for
        /// the same socket. An edit to one does not carry over to the other.
        /// </summary>
        internal static int ProcessFunction(EmulatedDatagramSocket e)
        {
            return e.RemotePort;
        }
        protected internal static readonly ImageManager lastName;
        internal static readonly ImageManager nameHeader;

        internal static int QuoteSymbol(EmulatedDatagramSocket e)
        {
            return e.RemotePort;
        }
    }
    internal sealed class ImageManagerConditionAttribute
    {
        protected internal static readonly ImageManagerConditionAttribute lastName;

        /// <summary>
        /// Dictionary.Add never overwrites, unlike the indexer setters in
        /// ImageTableConditionAttribute and others. Adding key "a" twice throws ArgumentException
        /// on the second call, and a null o throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> e, string o, System.Collections.Generic.Dictionary<string, object> p) { e.Add(o, p); }
    }
    internal sealed class ImageOptionsConditionAttribute
    {
        protected internal static readonly ImageOptionsConditionAttribute lastName;
    }
    internal sealed class ImageProvider
    {
        internal static readonly ImageProvider lastName;
    }
    internal sealed class ImageProviderConditionAttribute
    {
        /// <summary>
        /// Returns the Private flag of the Record.
        /// </summary>
        internal static bool QuoteSymbol(VALMEBEX.WebSync.Record e)
        {
            return e.Private;
        }
        internal static readonly ImageProviderConditionAttribute lastName;
        protected internal static readonly ImageProviderConditionAttribute nameHeader;
    }
    internal sealed class ImageQueue
    {
        protected internal static readonly ImageQueue lastName;

        /// <summary>
        /// Returns OS from the INIT ACK chunk as an int.
        /// </summary>
        internal static int ProcessFunction(SctpInitAckChunk e)
        {
            return e.OS;
        }
    }
    internal sealed class ImageQueueConditionAttribute
    {
        /// <summary>
        /// This field is not readonly. Whatever FileStream gets stored here keeps its file handle
        /// open, and no code in this file closes it.
        /// </summary>
        internal static System.IO.FileStream lastName;
    }
    /// <summary>
    /// Numbering starts at 1, so default(ImageResolver) is 0. A field that has never been assigned
    /// therefore matches no named member.
    /// </summary>
    internal enum ImageResolver
    {
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
        queryInitialized = 4
    }
    internal sealed class ImageResolverConditionAttribute
    {
        /// <summary>
        /// Returns a new, empty socket list on every call.
        /// </summary>
        internal static System.Collections.Generic.List<UdpSocket> ProcessFunction()
        {
            return new System.Collections.Generic.List<UdpSocket>();
        }
        internal static readonly ImageResolverConditionAttribute lastName;
    }
    internal sealed class ImageScopeConditionAttribute
    {
        /// <summary>
        /// Returns RelayFailureDetected from the OptionsContext.
        /// </summary>
        internal static bool ProcessFunction(OptionsContext e)
        {
            return e.RelayFailureDetected;
        }
        protected internal static readonly ImageScopeConditionAttribute lastName;
    }
    internal sealed class ImageSerializer
    {
        protected internal static readonly ImageSerializer lastName;
    }
    internal sealed class ImageSerializerConditionAttribute
    {
        internal static readonly ImageSerializerConditionAttribute lastName;

        /// <summary>
        /// Writes o to Address with no format check.
        /// </summary>
        internal static void ProcessFunction(DeploymentTable e, string o)
        {
            e.Address = o;
        }
    }
    internal sealed class ImageServiceActionInfo
    {
        /// <summary>
        /// A static, writable TransportAddress field that starts out null.
        /// </summary>
        internal static TransportAddress lastName;
    }
    internal sealed class ImageServiceConditionAttribute
    {
        internal static readonly ImageServiceConditionAttribute lastName;

        /// <summary>
        /// Returns the Usernames array that the QueueTable exposes.
        /// </summary>
        internal static string[] ProcessFunction(QueueTable e)
        {
            return e.Usernames;
        }
    }
    internal sealed class ImageSet
    {
        protected internal static readonly ImageSet lastName;
        internal static readonly ImageSet nameHeader;
        /// <summary>
        /// Returns OutboundChannels, which is typed PageSerializer.
        /// </summary>
        internal static PageSerializer ProcessFunction(SctpAssociation e)
        {
            return e.OutboundChannels;
        }
    }
    internal sealed class ImageSetConditionAttribute
    {
        internal static readonly ImageSetConditionAttribute lastName;
        protected internal static readonly ImageSetConditionAttribute nameHeader;
    }
    internal sealed class ImageSettings
    {
        protected internal static readonly ImageSettings lastName;

        /// <summary>
        /// Stores the StunMessage o as Request on the ToolboxSerializer, replacing whatever was
        /// there.
        /// </summary>
        internal static void ProcessFunction(ToolboxSerializer e, StunMessage o)
        {
            e.Request = o;
        }
    }
    internal sealed class ImageSettingsConditionAttribute
    {
        internal static readonly ImageSettingsConditionAttribute lastName;
    }
    internal sealed class ImageSite
    {
        protected internal static readonly ImageSite lastName;

        /// <summary>
        /// Passes o to Attempt without a range check, so zero and negative counts are stored as
        /// given.
        /// </summary>
        internal static void ProcessFunction(ControlCollection e, int o)
        {
            e.Attempt = o;
        }
    }
    internal sealed class ImageSiteConditionAttribute
    {
        protected internal static readonly ImageSiteConditionAttribute lastName;
    }
    internal sealed class ImageStack
    {
        protected internal static readonly ImageStack lastName;

        /// <summary>
        /// Decodes q bytes starting at index p. For example, with a 10-byte o, p = 2 and q = 4
        /// decode o[2] through o[5]. If p + q goes past the end it throws
        /// ArgumentOutOfRangeException, and a null o throws ArgumentNullException. The text you get
        /// depends on the Encoding passed as e.
        /// </summary>
        internal static string ProcessFunction(System.Text.Encoding e, byte[] o, int p, int q)
        {
            return e.GetString(o, p, q);
        }
    }
    internal sealed class ImageStackConditionAttribute
    {
        internal static readonly ImageStackConditionAttribute lastName;
        protected internal static readonly ImageStackConditionAttribute nameHeader;
    }
    internal sealed class ImageStream
    {
        protected internal static readonly ImageStream lastName;
        internal static readonly ImageStream nameHeader;

        /// <summary>
        /// QuoteSymbol and ProcessFunction both return Issuer, so they agree for the same
        /// certificate.
        /// </summary>
        internal static PluginToken QuoteSymbol(X509TbsCertificate e)
        {
            return e.Issuer;
        }

        internal static PluginToken ProcessFunction(X509TbsCertificate e)
        {
            return e.Issuer;
        }
    }
    internal sealed class ImageStreamConditionAttribute
    {
        protected internal static readonly ImageStreamConditionAttribute lastName;
    }
    internal sealed class ImageTable
    {
        internal static readonly ImageTable lastName;
        /// <summary>
        /// This writes a static member through the type name, so it changes the setting for every
        /// SctpAssociation in the process at once, not for a single instance. The last call wins.
        /// </summary>
        internal static void ProcessFunction(bool e)
        {
            SctpAssociation.ProcessIncomingSACK = e;
        }
    }
    internal sealed class ImageTableConditionAttribute
    {
        /// <summary>
        /// The indexer setter adds o, or replaces the handler already stored under o. It throws
        /// only for a null key, never for a duplicate.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> e, string o, Callback<SubscribeReceiveArgs> p)
        {
            e[o] = p;
        }
        protected internal static readonly ImageTableConditionAttribute lastName;
    }
    internal sealed class ImageToken
    {
        protected internal static readonly ImageToken lastName;

        /// <summary>
        /// Sets TurnRelay on the TemplateStream to o.
        /// </summary>
        internal static void ProcessFunction(TemplateStream e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
    }
    internal sealed class ImageTokenConditionAttribute
    {
        protected internal static readonly ImageTokenConditionAttribute lastName;

        /// <summary>
        /// Returns the RequestMapping dictionary of the RegistrySerializer.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, QueuedRequest> ProcessFunction(RegistrySerializer e) { return e.RequestMapping; }
    }
    internal sealed class ImageTreeConditionAttribute
    {
        protected internal static readonly ImageTreeConditionAttribute lastName;
    }
    internal sealed class ImageTypeConditionAttribute
    {
        internal static readonly ImageTypeConditionAttribute lastName;

        /// <summary>
        /// Writes o to TransportProtocol unchanged.
        /// </summary>
        internal static void ProcessFunction(GroupQueue e, string o)
        {
            e.TransportProtocol = o;
        }
    }
}
