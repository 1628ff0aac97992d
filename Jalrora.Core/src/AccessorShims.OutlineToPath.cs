using System;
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
    
    
    internal sealed class OutlineService
    {
        
        /// <summary>
        /// Readonly with no initializer and no static constructor in this class, so it holds null
        /// for the whole run and never refers to an OutlineService instance.
        /// </summary>
        protected internal static readonly OutlineService lastName;
        /// <summary>
        /// Reads the delegate from e.OnFailure and hands it back without calling it, so no handler
        /// code runs here; the caller decides whether and when to invoke it.
        /// </summary>
        internal static Callback<ImageLoader> ProcessFunction(ToolbarStack e)
        {
            return e.OnFailure;
        }
    }
    
    internal sealed class OutlineServiceConditionAttribute
    {
        /// <summary>
        /// Uses plain assignment rather than +=, so this method itself does not chain o onto a
        /// handler that e.OnComplete may already hold.
        /// </summary>
        internal static void ProcessFunction(DisconnectArgs e, Callback<PluginDictionary> o)
        {
            e.OnComplete = o;
        }
        
        protected internal static readonly OutlineServiceConditionAttribute lastName;
    }
    
    internal sealed class OutlineSet
    {
        
        protected internal static readonly OutlineSet lastName;
    }
    
    internal sealed class OutlineSetConditionAttribute
    {
        
        internal static readonly OutlineSetConditionAttribute lastName;
        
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
        /// <summary>
        /// Invokes the delegate e synchronously with o, p and q in that order. An exception thrown
        /// by a handler propagates to the caller, and a null e throws NullReferenceException.
        /// PageProviderConditionAttribute stores a delegate of the same generic shape but with
        /// RtcpPacket[] as first argument.
        /// </summary>
        internal static void ProcessFunction(BookmarkSet<byte[], IceCandidate, TransportAddress> e, byte[] o, IceCandidate p, TransportAddress q)
        {
            e(o, p, q);
        }
    }
    
    internal sealed class OutlineSiteConditionAttribute
    {
        
        protected internal static readonly OutlineSiteConditionAttribute lastName;

        /// <summary>
        /// Returns the delegate stored in e.OnSuccess without invoking it;
        /// PackageServiceConditionAttribute.ProcessFunction is the matching writer for the same
        /// ServiceArgs property.
        /// </summary>
        internal static Callback<PartitionLayout> ProcessFunction(ServiceArgs e) { return e.OnSuccess; }
    }
    
    internal sealed class OutlineStack
    {
        
        protected internal static readonly OutlineStack lastName;

        /// <summary>
        /// One of three shims that fill an X509TbsCertificate field by field, alongside
        /// PaneSet.ProcessFunction for Version and PartitionSerializer.ProcessFunction for
        /// SerialNumber; none of them checks the value it writes.
        /// </summary>
        internal static void ProcessFunction(X509TbsCertificate e, PluginToken o)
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

        /// <summary>
        /// Assigns o to e.OnDTLSFinished; PaneServiceConditionAttribute.ProcessFunction reads the
        /// sibling OnSCTPFinished from the same IceComponent, which uses the same MenuConverter
        /// delegate type.
        /// </summary>
        internal static void ProcessFunction(IceComponent e, MenuConverter o)
        {
            e.OnDTLSFinished = o;
        }
    }
    
    internal sealed class OutlineTableConditionAttribute
    {
        
        internal static readonly OutlineTableConditionAttribute lastName;
    }
    
    /// <summary>
    /// COM-visible with members numbered 1 and 2 and no 0, so default(OutlineToken) or an unset
    /// field holds a value with no name, and Enum.IsDefined returns false for it.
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

        /// <summary>
        /// Returns e.Value with no trimming or null check in this code, so an empty string from the
        /// property reaches the caller as an empty string.
        /// </summary>
        internal static string ProcessFunction(MemoryInfo e)
        {
            return e.Value;
        }
    }
    
    internal sealed class OutlineTree
    {
        
        protected internal static readonly OutlineTree lastName;

        /// <summary>
        /// Goes through the SymmetricAlgorithm Key setter, which rejects null with
        /// ArgumentNullException and a length outside the legal key sizes with
        /// CryptographicException. For Rijndael the legal sizes run from 128 to 256 bits in 64-bit
        /// steps, so arrays of 16, 24 or 32 bytes are accepted and a 20-byte array throws.
        /// </summary>
        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e, byte[] o)
        {
            e.Key = o;
        }
    }
    
    internal sealed class OutlineTreeConditionAttribute
    {
        
        internal static readonly OutlineTreeConditionAttribute lastName;
        
        protected internal static readonly OutlineTreeConditionAttribute nameHeader;
        /// <summary>
        /// Reads the int property IPAddress3 of e and returns it unchanged, with no range check
        /// here.
        /// </summary>
        internal static int QuoteSymbol(EmulatedDevice e)
        {
            return e.IPAddress3;
        }
    }
    
    internal sealed class OutlineType
    {
        
        internal static readonly OutlineType lastName;
    }
    
    internal sealed class OutlineTypeConditionAttribute
    {
        
        protected internal static readonly OutlineTypeConditionAttribute lastName;

        /// <summary>
        /// List.Add appends o after the last item and raises Count by one; it accepts duplicates
        /// and, for reference types, null entries, so the list may hold the same BuilderToken
        /// twice.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<BuilderToken> e, BuilderToken o)
        {
            e.Add(o);
        }
    }
    
    internal sealed class Package
    {
        
        protected internal static readonly Package lastName;
    }
    
    internal sealed class PackageAttributeConditionAttribute
    {
        
        internal static readonly PackageAttributeConditionAttribute lastName;
        /// <summary>
        /// Each call builds a separate empty dictionary using the default string comparer, which is
        /// ordinal and case-sensitive, so "Key" and "key" become two entries; a null key later
        /// throws ArgumentNullException.
        /// </summary>
        internal static Dictionary<string, ContextAttribute> ProcessFunction()
        {
            return new Dictionary<string, ContextAttribute>();
        }
    }
    
    internal sealed class PackageCollection
    {
        
        internal static readonly PackageCollection lastName;

        /// <summary>
        /// Creates a fresh SHA1Managed on every call, and the caller owns it, including disposal;
        /// its ComputeHash output is always 20 bytes.
        /// </summary>
        internal static System.Security.Cryptography.SHA1Managed ProcessFunction()
        {
            return new System.Security.Cryptography.SHA1Managed();
        }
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
        
        internal static readonly PackageContext nameHeader;

        /// <summary>
        /// Returns the array held by e.Exponent2; this code neither copies nor checks it.
        /// </summary>
        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Exponent2;
        }

        /// <summary>
        /// Same read as QuoteSymbol just above, so callers get the identical result from either
        /// name; PartitionSet.ProcessFunction writes the Modulus property of the same DeviceStack
        /// type.
        /// </summary>
        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.Exponent2;
        }
    }
    
    internal sealed class PackageContextConditionAttribute
    {
        
        internal static readonly PackageContextConditionAttribute lastName;
        /// <summary>
        /// Reads the int DhcpIPAddress2 of the router object e and returns it as is, with no range
        /// check here.
        /// </summary>
        internal static int ProcessFunction(EmulatedRouter e)
        {
            return e.DhcpIPAddress2;
        }
    }
    
    internal sealed class PackageConverter
    {
        
        internal static readonly PackageConverter lastName;
    }
    
    internal sealed class PackageConverterConditionAttribute
    {
        /// <summary>
        /// Returns the long[] from e.AttributeType; QuoteSymbol below performs the same read.
        /// </summary>
        internal static long[] ProcessFunction(BuilderToken e)
        {
            return e.AttributeType;
        }
        
        internal static readonly PackageConverterConditionAttribute lastName;
        
        protected internal static readonly PackageConverterConditionAttribute nameHeader;

        /// <summary>
        /// Twin of ProcessFunction above, reading the same property, so the two are
        /// interchangeable.
        /// </summary>
        internal static long[] QuoteSymbol(BuilderToken e)
        {
            return e.AttributeType;
        }
    }
    
    internal sealed class PackageDesigner
    {
        
        protected internal static readonly PackageDesigner lastName;
    }
    
    internal sealed class PackageDesignerConditionAttribute
    {
        
        protected internal static readonly PackageDesignerConditionAttribute lastName;
        
        internal static readonly PackageDesignerConditionAttribute nameHeader;

        /// <summary>
        /// Returns the long[] held in e.Algorithm without copying it here; QuoteSymbol below is the
        /// same read under another name.
        /// </summary>
        internal static long[] ProcessFunction(X509AlgorithmIdentifier e)
        {
            return e.Algorithm;
        }

        /// <summary>
        /// Identical to ProcessFunction above, so either name yields the same array reference.
        /// </summary>
        internal static long[] QuoteSymbol(X509AlgorithmIdentifier e)
        {
            return e.Algorithm;
        }
    }
    
    internal sealed class PackageDictionary
    {
        
        internal static readonly PackageDictionary lastName;
        
        protected internal static readonly PackageDictionary nameHeader;

        /// <summary>
        /// Writes the bool into e.SCTPPartialReliabilitySupportedByThisEndpoint; both true and
        /// false pass through unchecked.
        /// </summary>
        internal static void QuoteSymbol(DialogSet e, bool o)
        {
            e.SCTPPartialReliabilitySupportedByThisEndpoint = o;
        }
    }
    
    internal sealed class PackageDictionaryConditionAttribute
    {
        /// <summary>
        /// Returns e.Hosts as a string array; an empty or null array from the property reaches the
        /// caller unchanged.
        /// </summary>
        internal static string[] ProcessFunction(VALMEBEX.WebSync.BaseAdvice e)
        {
            return e.Hosts;
        }
        
        protected internal static readonly PackageDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PackageEditor
    {
        
        protected internal static readonly PackageEditor lastName;

        /// <summary>
        /// Reads the failure delegate of TcpAcceptArgs without invoking it;
        /// PageSiteConditionAttribute.ProcessFunction is the setter for the same property.
        /// </summary>
        internal static Callback<ConnectionEventArgs> ProcessFunction(TcpAcceptArgs e)
        {
            return e.OnFailure;
        }
    }
    
    internal sealed class PackageEditorConditionAttribute
    {
        
        protected internal static readonly PackageEditorConditionAttribute lastName;

        /// <summary>
        /// Stores the string o in e.Password by plain assignment; nothing here checks for null or
        /// empty.
        /// </summary>
        internal static void ProcessFunction(OptionsInvoker e, string o)
        {
            e.Password = o;
        }
    }
    
    internal sealed class PackageEventArgs
    {
        /// <summary>
        /// Returns a new, empty list with Count 0; each call creates its own instance.
        /// </summary>
        internal static System.Collections.Generic.List<Activator> ProcessFunction()
        {
            return new System.Collections.Generic.List<Activator>();
        }
        
        internal static readonly PackageEventArgs lastName;
    }
    
    internal sealed class PackageEventArgsConditionAttribute
    {
        /// <summary>
        /// Returns the join handler from e.OnUserJoin;
        /// PackageTypeConditionAttribute.ProcessFunction reads the leave handler OnUserClientLeave
        /// from the same JoinArgs type.
        /// </summary>
        internal static Callback<ActionProvider> ProcessFunction(JoinArgs e)
        {
            return e.OnUserJoin;
        }
        
        protected internal static readonly PackageEventArgsConditionAttribute lastName;
    }
    
    /// <summary>
    /// Values run from 1000 to 1015 with gaps: nothing is named 1004 or 1012 to 1014, so a cast
    /// such as (PackageFactory)1004 compiles but Enum.IsDefined returns false for it; 0, the
    /// default, is also unnamed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum PackageFactory
    {
        
        lastName = 1000,
        
        nameHeader = 1001,
        
        captionLength = 1002,
        
        queryInitialized = 1003,
        
        /// <summary>
        /// Numbering skips 1004 here, jumping from queryInitialized at 1003 to 1005.
        /// </summary>
        nodeCache = 1005,
        
        windowEnabled = 1006,
        
        nameDisposed = 1007,
        
        sessionCollection = 1008,
        
        timerSet = 1009,
        
        logList = 1010,
        
        uri = 1011,
        
        /// <summary>
        /// Jumps from uri at 1011 to 1015, leaving 1012 to 1014 unnamed.
        /// </summary>
        idCache = 1015,
    }
    
    internal sealed class PackageFactoryConditionAttribute
    {
        
        protected internal static readonly PackageFactoryConditionAttribute lastName;
        /// <summary>
        /// Returns the byte array in e.RawData as this code receives it, with no copy or length
        /// check.
        /// </summary>
        internal static byte[] ProcessFunction(EditorContext e)
        {
            return e.RawData;
        }
    }
    
    internal sealed class PackageHelperConditionAttribute
    {
        
        protected internal static readonly PackageHelperConditionAttribute lastName;
    }
    
    internal sealed class PackageInfo
    {
        
        protected internal static readonly PackageInfo lastName;

        /// <summary>
        /// Random.Next(o) yields an int from 0 up to but not including o; with o = 6 the result is
        /// 0 to 5, o = 0 returns 0, and a negative o throws ArgumentOutOfRangeException.
        /// System.Random is not thread-safe, so a shared e needs outside locking.
        /// </summary>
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

        /// <summary>
        /// Assigns the PaneDesigner o to e.Stream; PageResolver.ProcessFunction writes a
        /// PaneDesigner into Resource.TargetStream in the same way.
        /// </summary>
        internal static void ProcessFunction(SolutionLoader e, PaneDesigner o)
        {
            e.Stream = o;
        }
    }
    
    internal sealed class PackageInvokerConditionAttribute
    {
        
        internal static readonly PackageInvokerConditionAttribute lastName;
        /// <summary>
        /// Returns whatever the static member TemplateType.CreateWebSocketMessageTransfer yields at
        /// the moment of the call, so a later change to that member changes what subsequent calls
        /// return.
        /// </summary>
        internal static ControlContext<string, ControlEventArgs> ProcessFunction()
        {
            return TemplateType.CreateWebSocketMessageTransfer;
        }
    }
    
    internal sealed class PackageLayoutConditionAttribute
    {
        
        internal static readonly PackageLayoutConditionAttribute lastName;
        
        protected internal static readonly PackageLayoutConditionAttribute nameHeader;

        /// <summary>
        /// Writes o into the long NtpTimestamp of the sender report;
        /// PackageSetConditionAttribute.QuoteSymbol reads the RtpTimestamp of the same packet type.
        /// </summary>
        internal static void QuoteSymbol(RtcpSenderReportPacket e, long o)
        {
            e.NtpTimestamp = o;
        }
    }
    
    internal sealed class PackageList
    {
        
        internal static readonly PackageList lastName;
        
        protected internal static readonly PackageList nameHeader;

        /// <summary>
        /// Assigns o to e.HostNameAddress; QuoteSymbol below does exactly the same, so either name
        /// sets the same property.
        /// </summary>
        internal static void ProcessFunction(SctpInitAckChunk e, WindowInfo o)
        {
            e.HostNameAddress = o;
        }

        /// <summary>
        /// Duplicate of ProcessFunction above with the same effect on HostNameAddress.
        /// </summary>
        internal static void QuoteSymbol(SctpInitAckChunk e, WindowInfo o)
        {
            e.HostNameAddress = o;
        }
    }
    
    internal sealed class PackageListConditionAttribute
    {
        
        /// <summary>
        /// Writable static object slot, null until some code assigns it; unlike the readonly fields
        /// around it, any code in the assembly can replace it, and no locking is done here.
        /// </summary>
        internal static object lastName;
    }
    
    internal sealed class PackageLoader
    {
        
        protected internal static readonly PackageLoader lastName;
    }
    
    internal sealed class PackageLoaderConditionAttribute
    {
        /// <summary>
        /// Returns the failure handler from LeaveConferenceArgs without calling it.
        /// </summary>
        internal static Callback<ConfigInfo> ProcessFunction(LeaveConferenceArgs e)
        {
            return e.OnFailure;
        }
        
        protected internal static readonly PackageLoaderConditionAttribute lastName;
    }
    
    internal sealed class PackageManager
    {
        
        protected internal static readonly PackageManager lastName;
    }
    
    internal sealed class PackageManagerConditionAttribute
    {
        
        protected internal static readonly PackageManagerConditionAttribute lastName;

        /// <summary>
        /// RemoveAt shifts every later item down by one: removing index 1 from [a, b, c] leaves [a,
        /// c]. The index o must lie from 0 to Count - 1, otherwise ArgumentOutOfRangeException is
        /// thrown.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<DeploymentTable> e, int o)
        {
            e.RemoveAt(o);
        }
    }
    
    internal sealed class PackageOptions
    {
        /// <summary>
        /// Math.Tan takes its argument in radians: 0 gives 0 and π/4 gives about 1. NaN or infinite
        /// input gives NaN, and a value near π/2 returns a very large finite number rather than
        /// infinity.
        /// </summary>
        internal static double ProcessFunction(double e)
        {
            return System.Math.Tan(e);
        }
        
        internal static readonly PackageOptions lastName;
    }
    
    internal sealed class PackageOptionsConditionAttribute
    {
        
        internal static readonly PackageOptionsConditionAttribute lastName;
    }
    
    internal sealed class PackageProvider
    {
        
        internal static readonly PackageProvider lastName;
        /// <summary>
        /// Builds a new DefaultTlsEncryptionCredentials from the TLS context e, certificate o and
        /// private key p in that order; each call returns a fresh instance.
        /// </summary>
        internal static Org.BouncyCastle.Crypto.Tls.TlsEncryptionCredentials ProcessFunction(Org.BouncyCastle.Crypto.Tls.TlsContext e, Org.BouncyCastle.Crypto.Tls.Certificate o, Org.BouncyCastle.Crypto.AsymmetricKeyParameter p)
        {
            return new Org.BouncyCastle.Crypto.Tls.DefaultTlsEncryptionCredentials(e, o, p);
        }
    }
    
    internal sealed class PackageProviderConditionAttribute
    {
        /// <summary>
        /// Returns the receive handler from e.OnReceive without invoking it.
        /// </summary>
        internal static Callback<TextFileType> ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnReceive;
        }
        
        protected internal static readonly PackageProviderConditionAttribute lastName;
    }
    
    internal sealed class PackageQueue
    {
        
        protected internal static readonly PackageQueue lastName;

        /// <summary>
        /// Returns the struct enumerator of the key collection. Because it is a value type, the
        /// caller must keep it in a variable and call MoveNext on that variable. Changing the
        /// dictionary afterwards makes the next MoveNext throw InvalidOperationException.
        /// </summary>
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
        /// <summary>
        /// Passes the ref argument p on as out, so p is overwritten on every call: on a hit it
        /// receives the stored UdpSocket, on a miss it becomes default(UdpSocket) and false is
        /// returned. A null key o throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, UdpSocket> e, string o, ref UdpSocket p)
        {
            return e.TryGetValue(o, out p);
        }
        
        protected internal static readonly PackageScopeConditionAttribute lastName;
    }
    
    internal sealed class PackageSerializer
    {
        
        internal static readonly PackageSerializer lastName;
        
        protected internal static readonly PackageSerializer nameHeader;
        /// <summary>
        /// Sets e.Timeout to the int o; negative or zero values are not filtered here.
        /// </summary>
        internal static void ProcessFunction(WindowToken e, int o)
        {
            e.Timeout = o;
        }
    }
    
    internal sealed class PackageSerializerConditionAttribute
    {
        
        internal static readonly PackageSerializerConditionAttribute lastName;
    }
    
    internal sealed class PackageService
    {
        
        protected internal static readonly PackageService lastName;

        /// <summary>
        /// Returns the RtpPacket from e.Packet as the property gives it.
        /// </summary>
        internal static RtpPacket ProcessFunction(ToolbarHelper e)
        {
            return e.Packet;
        }
    }
    
    internal sealed class PackageServiceConditionAttribute
    {
        /// <summary>
        /// Replaces e.OnSuccess by plain assignment; OutlineSiteConditionAttribute.ProcessFunction
        /// reads the same ServiceArgs property back.
        /// </summary>
        internal static void ProcessFunction(ServiceArgs e, Callback<PartitionLayout> o)
        {
            e.OnSuccess = o;
        }
        
        protected internal static readonly PackageServiceConditionAttribute lastName;
    }
    
    internal sealed class PackageSetActionInfo
    {
        
        /// <summary>
        /// Writable static slot for a ComponentDictionary; it is null until assigned, and every
        /// caller shares the one value.
        /// </summary>
        internal static ComponentDictionary lastName;
    }
    
    internal sealed class PackageSetConditionAttribute
    {
        
        internal static readonly PackageSetConditionAttribute lastName;
        
        protected internal static readonly PackageSetConditionAttribute nameHeader;

        /// <summary>
        /// Returns the long RtpTimestamp of the sender report;
        /// PackageLayoutConditionAttribute.QuoteSymbol writes the NtpTimestamp of the same packet
        /// type.
        /// </summary>
        internal static long QuoteSymbol(RtcpSenderReportPacket e)
        {
            return e.RtpTimestamp;
        }
    }
    
    internal sealed class PackageSettingsConditionAttribute
    {
        
        protected internal static readonly PackageSettingsConditionAttribute lastName;

        internal static System.Collections.Generic.Dictionary<string, SctpDataChunk>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
    
    internal sealed class PackageSite
    {
        
        protected internal static readonly PackageSite lastName;

        /// <summary>
        /// Hands a copy of dynamic properties on to event arguments.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.Dynamic e, Dictionary<string, object> o)
        {
            e.DynamicProperties = o;
        }
    }
    
    internal sealed class PackageSiteConditionAttribute
    {
        
        internal static readonly PackageSiteConditionAttribute lastName;
    }
    
    internal sealed class PackageStackActionInfo
    {
        
        internal static SelectionSite lastName;
    }
    
    internal sealed class PackageStackConditionAttribute
    {
        
        protected internal static readonly PackageStackConditionAttribute lastName;

        /// <summary>
        /// Writes o to e.Text; a null or empty string is passed through unchanged.
        /// </summary>
        internal static void ProcessFunction(AssemblyEditor e, string o)
        {
            e.Text = o;
        }
    }
    
    internal sealed class PackageStream
    {
        
        protected internal static readonly PackageStream lastName;
    }
    
    internal sealed class PackageStreamConditionAttribute
    {
        /// <summary>
        /// Returns the delegate in e.OnRemoteClient without invoking it;
        /// PageManagerConditionAttribute.ProcessFunction shows that this SymbolAttribute type takes
        /// an EditorEventArgs and returns bool.
        /// </summary>
        internal static SymbolAttribute ProcessFunction(NetworkStack e)
        {
            return e.OnRemoteClient;
        }
        
        protected internal static readonly PackageStreamConditionAttribute lastName;
    }
    
    internal sealed class PackageTableConditionAttribute
    {
        
        protected internal static readonly PackageTableConditionAttribute lastName;

        /// <summary>
        /// Hands back the value-type key enumerator, which must be advanced in a variable the
        /// caller owns; changing the dictionary afterwards makes MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        internal static Dictionary<string, NetworkCollection>.KeyCollection.Enumerator ProcessFunction(Dictionary<string, NetworkCollection>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
    }
    
    /// <summary>
    /// COM-visible, numbered 1 to 4 with no member at 0, so default(PackageToken) matches no name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum PackageToken
    {
        
        lastName = 1,
        
        nameHeader = 2,
        
        captionLength = 3,
        
        queryInitialized = 4,
    }
    
    internal sealed class PackageTokenConditionAttribute
    {
        /// <summary>
        /// Assigns the completion handler of PackageSet;
        /// PartitionTypeConditionAttribute.ProcessFunction sets the separate OnSuccess handler on
        /// the same type.
        /// </summary>
        internal static void ProcessFunction(PackageSet e, Callback<DomainResolver> o)
        {
            e.OnComplete = o;
        }
        
        protected internal static readonly PackageTokenConditionAttribute lastName;
    }
    
    internal sealed class PackageTree
    {
        
        protected internal static readonly PackageTree lastName;

        /// <summary>
        /// StringBuilder.Append returns the same builder, so calls can be chained; appending "ab"
        /// to a builder holding "x" leaves "xab", and a null o appends nothing.
        /// </summary>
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
        /// <summary>
        /// Reads the bool e.SuppressRelayCandidates from the settings object and returns it.
        /// </summary>
        internal static bool QuoteSymbol(LinkSettingsBase e)
        {
            return e.SuppressRelayCandidates;
        }
        
        protected internal static readonly PackageType lastName;
        
        internal static readonly PackageType nameHeader;
    }
    
    internal sealed class PackageTypeConditionAttribute
    {
        /// <summary>
        /// Returns the leave handler from JoinArgs, counterpart of the OnUserJoin read in
        /// PackageEventArgsConditionAttribute.
        /// </summary>
        internal static Callback<StreamAttribute> ProcessFunction(JoinArgs e)
        {
            return e.OnUserClientLeave;
        }
        
        protected internal static readonly PackageTypeConditionAttribute lastName;
    }
    
    internal sealed class Page
    {
        
        internal static readonly Page lastName;
        /// <summary>
        /// Writes the bool o into e.Ending of the SCTP data chunk.
        /// </summary>
        internal static void ProcessFunction(SctpDataChunk e, bool o)
        {
            e.Ending = o;
        }
    }
    
    internal sealed class PageAttribute
    {
        
        protected internal static readonly PageAttribute lastName;
        /// <summary>
        /// Returns a new list of p items starting at index o: with [10, 20, 30, 40, 50], o = 1 and
        /// p = 3 give [20, 30, 40]. A negative o or p throws ArgumentOutOfRangeException, and o + p
        /// beyond Count throws ArgumentException. Adding to the result leaves e unchanged.
        /// </summary>
        internal static System.Collections.Generic.List<long> ProcessFunction(System.Collections.Generic.List<long> e, int o, int p)
        {
            return e.GetRange(o, p);
        }
    }
    
    internal sealed class PageAttributeConditionAttribute
    {
        
        protected internal static readonly PageAttributeConditionAttribute lastName;
        
        internal static readonly PageAttributeConditionAttribute nameHeader;
    }
    
    internal sealed class PageCollection
    {
        
        internal static readonly PageCollection lastName;

        /// <summary>
        /// Sets the Name of the JitterBuffer to o.
        /// </summary>
        internal static void ProcessFunction(JitterBuffer e, string o)
        {
            e.Name = o;
        }
    }
    
    internal sealed class PageCollectionConditionAttribute
    {
        /// <summary>
        /// Creates a TaskCompletionSource whose Task stays pending until SetResult, SetException or
        /// SetCanceled is called. With default options, continuations may run inline on the thread
        /// that completes it.
        /// </summary>
        internal static System.Threading.Tasks.TaskCompletionSource<ProcessType> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<ProcessType>();
        }
        
        internal static readonly PageCollectionConditionAttribute lastName;
    }
    
    internal sealed class PageConditionAttribute
    {
        
        protected internal static readonly PageConditionAttribute lastName;
    }
    
    internal sealed class PageContext
    {
        
        internal static readonly PageContext lastName;
        /// <summary>
        /// Takes e by ref but only reads it; long.ToString uses the current culture, so 42 gives
        /// "42" and, under typical cultures, -7 gives "-7".
        /// </summary>
        internal static string ProcessFunction(ref long e)
        {
            return e.ToString();
        }
    }
    
    internal sealed class PageContextConditionAttribute
    {
        
        internal static readonly PageContextConditionAttribute lastName;

        /// <summary>
        /// Returns the VirtualAdapters array of the MediaStream;
        /// PartitionServiceActionInfo.lastName is a shared slot of the same MediaStream type.
        /// </summary>
        internal static EmulatedNetworkAdapter[] ProcessFunction(MediaStream e)
        {
            return e.VirtualAdapters;
        }
    }
    
    internal sealed class PageConverter
    {
        
        internal static readonly PageConverter lastName;
        
        protected internal static readonly PageConverter nameHeader;
    }
    
    internal sealed class PageConverterConditionAttribute
    {
        
        protected internal static readonly PageConverterConditionAttribute lastName;
    }
    
    internal sealed class PageDesigner
    {
        
        protected internal static readonly PageDesigner lastName;
        /// <summary>
        /// Assigns the byte array o to e.Buffer; AspectTree and ConnectionInfo have similar Buffer
        /// setters in PaneQueue and PartitionEventArgs.
        /// </summary>
        internal static void ProcessFunction(GroupManager e, byte[] o)
        {
            e.Buffer = o;
        }
    }
    
    internal sealed class PageDesignerConditionAttribute
    {
        
        protected internal static readonly PageDesignerConditionAttribute lastName;

        /// <summary>
        /// Returns the Exception stored on e, which is null whenever the property holds none.
        /// </summary>
        internal static System.Exception ProcessFunction(TextFileStack e)
        {
            return e.Exception;
        }
    }
    
    internal sealed class PageDictionaryConditionAttribute
    {
        
        protected internal static readonly PageDictionaryConditionAttribute lastName;

        /// <summary>
        /// The indexer adds o with value p, or overwrites an existing entry: setting "a" to 1 and
        /// then to 2 leaves one entry, "a" = 2, where Add would throw on the second call. A null
        /// key throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o, int p) { e[o] = p; }
    }
    
    internal sealed class PageEditorActionInfo
    {
        
        /// <summary>
        /// Writable static float[] slot shared by every caller and null until assigned.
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
        /// null elements, so check each RtcpPacket before use.
        /// </summary>
        internal static RtcpPacket[] lastName;
    }
    
    internal sealed class PageEventArgsConditionAttribute
    {
        
        protected internal static readonly PageEventArgsConditionAttribute lastName;
    }
    
    internal sealed class PageFactory
    {
        
        internal static readonly PageFactory lastName;

        /// <summary>
        /// Stores the short o in e.Value; a wider value must be narrowed by the caller before this
        /// call.
        /// </summary>
        internal static void ProcessFunction(ReferenceEventArgs e, short o)
        {
            e.Value = o;
        }
    }
    
    internal sealed class PageFactoryConditionAttribute
    {
        
        protected internal static readonly PageFactoryConditionAttribute lastName;
    }
    
    internal sealed class PageHelperActionInfo
    {
        
        /// <summary>
        /// Writable static slot for an AssemblyTree, null until assigned.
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
        /// <summary>
        /// Returns the Count of the list; PathCollection.ProcessFunction adds to a list of the same
        /// type, so each such add raises this result by one.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<Int64Holder> e)
        {
            return e.Count;
        }
    }
    
    internal sealed class PageInfoConditionAttribute
    {
        
        internal static readonly PageInfoConditionAttribute lastName;

        /// <summary>
        /// Reads the bool DisableWebSockets of the SignallingClient, the type returned by both
        /// PaneConditionAttribute methods.
        /// </summary>
        internal static bool ProcessFunction(SignallingClient e) { return e.DisableWebSockets; }
    }
    
    internal sealed class PageInvokerConditionAttribute
    {
        
        internal static readonly PageInvokerConditionAttribute lastName;
    }
    
    internal sealed class PageLayout
    {
        
        protected internal static readonly PageLayout lastName;

        /// <summary>
        /// Sets e.Index to o; no range check is done here.
        /// </summary>
        internal static void ProcessFunction(StreamDictionary e, int o)
        {
            e.Index = o;
        }
    }
    
    internal sealed class PageLayoutConditionAttribute
    {
        
        internal static readonly PageLayoutConditionAttribute lastName;
    }
    
    internal sealed class PageList
    {
        
        protected internal static readonly PageList lastName;

        /// <summary>
        /// Writes the int o into e.Port; PaneQueue.ProcessFunction sets Buffer on the same
        /// AspectTree type.
        /// </summary>
        internal static void ProcessFunction(AspectTree e, int o)
        {
            e.Port = o;
        }
    }
    
    internal sealed class PageListConditionAttribute
    {
        
        protected internal static readonly PageListConditionAttribute lastName;
    }
    
    internal sealed class PageLoader
    {
        
        protected internal static readonly PageLoader lastName;

        /// <summary>
        /// Appends o to the end of the RtcpPacket list;
        /// PaneResolverConditionAttribute.ProcessFunction inserts into the same list type at a
        /// chosen index.
        /// </summary>
        internal static void ProcessFunction(List<RtcpPacket> e, RtcpPacket o)
        {
            e.Add(o);
        }
    }
    
    internal sealed class PageLoaderConditionAttribute
    {
        /// <summary>
        /// Assigns the completion handler on BindArgs by plain assignment.
        /// </summary>
        internal static void ProcessFunction(BindArgs e, Callback<ProjectFactory> o)
        {
            e.OnComplete = o;
        }
        
        protected internal static readonly PageLoaderConditionAttribute lastName;
    }
    
    internal sealed class PageManager
    {
        
        protected internal static readonly PageManager lastName;
    }
    
    internal sealed class PageManagerConditionAttribute
    {
        /// <summary>
        /// Invokes e with o and returns its bool; for a multicast delegate only the last handler's
        /// return value comes back, and a null e throws NullReferenceException.
        /// </summary>
        internal static bool ProcessFunction(SymbolAttribute e, EditorEventArgs o)
        {
            return e(o);
        }
        
        protected internal static readonly PageManagerConditionAttribute lastName;
    }
    
    internal sealed class PageOptionsActionInfo
    {
        
        /// <summary>
        /// Writable static AssemblyLayout slot, null until some caller assigns it.
        /// </summary>
        internal static AssemblyLayout lastName;
    }
    
    internal sealed class PageOptionsConditionAttribute
    {
        
        internal static readonly PageOptionsConditionAttribute lastName;

        /// <summary>
        /// Writes the string o into e.ConferenceId.
        /// </summary>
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

        /// <summary>
        /// Sets the RTCP packet handler of the IceComponent; OutlineSite.ProcessFunction shows how
        /// a delegate of this generic shape is invoked with its three arguments.
        /// </summary>
        internal static void ProcessFunction(IceComponent e, BookmarkSet<RtcpPacket[], IceCandidate, TransportAddress> o)
        {
            e.OnRTCPPackets = o;
        }
    }
    
    internal sealed class PageQueue
    {
        /// <summary>
        /// Returns the header collection. NameValueCollection allows several values per key and by
        /// default compares keys case-insensitively, so "Content-Type" and "content-type" reach the
        /// same entry.
        /// </summary>
        internal static System.Collections.Specialized.NameValueCollection ProcessFunction(MenuItemLayout e)
        {
            return e.Headers;
        }
        
        protected internal static readonly PageQueue lastName;
    }
    
    internal sealed class PageQueueConditionAttribute
    {
        
        protected internal static readonly PageQueueConditionAttribute lastName;
    }
    
    internal sealed class PageResolver
    {
        
        protected internal static readonly PageResolver lastName;

        /// <summary>
        /// Assigns the PaneDesigner o to e.TargetStream, matching the Stream setter in
        /// PackageInvoker.
        /// </summary>
        internal static void ProcessFunction(Resource e, PaneDesigner o)
        {
            e.TargetStream = o;
        }
    }
    
    internal sealed class PageResolverConditionAttribute
    {
        /// <summary>
        /// Builds and returns a new Extensions object on every call.
        /// </summary>
        internal static VALMEBEX.WebSync.Extensions ProcessFunction()
        {
            return new VALMEBEX.WebSync.Extensions();
        }
        
        internal static readonly PageResolverConditionAttribute lastName;
    }
    
    internal sealed class PageScopeConditionAttribute
    {
        /// <summary>
        /// Returns a new empty list of the element type also held by the shared slot
        /// PaneListActionInfo.lastName.
        /// </summary>
        internal static System.Collections.Generic.List<BuilderCollection> ProcessFunction()
        {
            return new System.Collections.Generic.List<BuilderCollection>();
        }
        
        internal static readonly PageScopeConditionAttribute lastName;
    }
    
    internal sealed class PageSerializerActionInfo
    {
        
        /// <summary>
        /// Writable static LineOptions slot, null until assigned.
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
        /// <summary>
        /// Returns the long PeerVerificationTag of e.
        /// </summary>
        internal static long ProcessFunction(PcitureLayout e)
        {
            return e.PeerVerificationTag;
        }
    }
    
    internal sealed class PageServiceConditionAttribute
    {
        /// <summary>
        /// Reads HasValue of the caller's nullable in place through the ref; when it is false,
        /// reading Value throws InvalidOperationException, as
        /// PageTableConditionAttribute.ProcessFunction does for ConnectionType?.
        /// </summary>
        internal static bool ProcessFunction(ref WindowLoader? e)
        {
            return e.HasValue;
        }
        
        internal static readonly PageServiceConditionAttribute lastName;
    }
    
    internal sealed class PageSetConditionAttribute
    {
        /// <summary>
        /// Returns a new, empty List&lt;Form&gt;; each caller gets its own list.
        /// </summary>
        internal static System.Collections.Generic.List<Form> ProcessFunction()
        {
            return new System.Collections.Generic.List<Form>();
        }
        
        internal static readonly PageSetConditionAttribute lastName;
    }
    
    internal sealed class PageSettingsConditionAttribute
    {
        
        protected internal static readonly PageSettingsConditionAttribute lastName;
    }
    
    /// <summary>
    /// This enum is COM-visible and numbered 1 to 4 with no 0 member. An unset field or
    /// default(StunMessageClass) therefore holds a value that matches no name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum StunMessageClass
    {
        
        lastName = 1,
        
        nameHeader = 2,
        
        captionLength = 3,
        
        queryInitialized = 4,
        
        /// <summary>STUN message classes (RFC 5389 section 6) under the names the message code uses.</summary>
        BindingRequest = lastName,
        
        /// <summary>
        /// Alias of nameHeader, so 2 has two names and Enum.GetName((StunMessageClass)2) may return
        /// either.
        /// </summary>
        BindingResponse = nameHeader,
        
        /// <summary>
        /// Alias of captionLength, value 3.
        /// </summary>
        BindingErrorResponse = captionLength,
        
        /// <summary>
        /// Alias of queryInitialized, value 4; ToString on a value with two names may print either
        /// one.
        /// </summary>
        BindingIndication = queryInitialized,
    }
    
    internal sealed class PageSiteActionInfo
    {
        
        /// <summary>
        /// This is a shared static slot for a Callback of ContextTree and is null until
        /// assigned. No locking is done here, so concurrent callers see whatever value was last
        /// stored.
        /// </summary>
        internal static Callback<ContextTree> lastName;
    }
    
    internal sealed class PageSiteConditionAttribute
    {
        /// <summary>
        /// Replaces e.OnFailure with o; PackageEditor.ProcessFunction reads the same TcpAcceptArgs
        /// property.
        /// </summary>
        internal static void ProcessFunction(TcpAcceptArgs e, Callback<ConnectionEventArgs> o)
        {
            e.OnFailure = o;
        }
        
        protected internal static readonly PageSiteConditionAttribute lastName;
    }
    
    internal sealed class PageStack
    {
        
        protected internal static readonly PageStack lastName;

        /// <summary>
        /// Returns the long A_RWND of the SCTP INIT chunk; PartitionQueue.ProcessFunction reads the
        /// int OS from the same chunk type.
        /// </summary>
        internal static long ProcessFunction(SctpInitChunk e)
        {
            return e.A_RWND;
        }
    }
    
    internal sealed class PageStackConditionAttribute
    {
        
        protected internal static readonly PageStackConditionAttribute lastName;

        /// <summary>
        /// Stores the DisconnectArgs o in e.MethodArgs; PathCollectionConditionAttribute writes
        /// ConnectArgs into a MethodArgs property on another type.
        /// </summary>
        internal static void ProcessFunction(VectorLoader e, DisconnectArgs o) { e.MethodArgs = o; }
    }
    
    internal sealed class PageStream
    {
        
        internal static readonly PageStream lastName;
    }
    
    internal sealed class PageStreamConditionAttribute
    {
        /// <summary>
        /// Returns e.CharacterSet; a null or empty value is passed through unchanged.
        /// </summary>
        internal static string ProcessFunction(ActivityQueue e)
        {
            return e.CharacterSet;
        }
        
        internal static readonly PageStreamConditionAttribute lastName;
    }
    
    internal sealed class PageTable
    {
        
        internal static readonly PageTable lastName;
    }
    
    internal sealed class PageTableConditionAttribute
    {
        /// <summary>
        /// Reading Value of an empty nullable throws InvalidOperationException, so callers should
        /// first check HasValue, as PageServiceConditionAttribute.ProcessFunction does for another
        /// nullable type.
        /// </summary>
        internal static ConnectionType ProcessFunction(ref ConnectionType? e)
        {
            return e.Value;
        }
        
        internal static readonly PageTableConditionAttribute lastName;
    }
    
    internal sealed class PageToken
    {
        
        protected internal static readonly PageToken lastName;
    }
    
    internal sealed class PageTokenConditionAttribute
    {
        
        protected internal static readonly PageTokenConditionAttribute lastName;

        /// <summary>
        /// ToArray copies the items into a new array in list order; an empty list yields an empty
        /// array, not null.
        /// </summary>
        internal static StubResolver[] ProcessFunction(List<StubResolver> e)
        {
            return e.ToArray();
        }
    }
    
    internal sealed class PageTree
    {
        /// <summary>
        /// Returns the Name of the MenuToken.
        /// </summary>
        internal static string ProcessFunction(MenuToken e)
        {
            return e.Name;
        }
        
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

        /// <summary>
        /// Returns the long MeasureOfStaleness of the stale-cookie cause object.
        /// </summary>
        internal static long ProcessFunction(SctpStaleCookieCause e)
        {
            return e.MeasureOfStaleness;
        }
    }
    
    internal sealed class PageTypeConditionAttribute
    {
        /// <summary>
        /// Completes e's Task with o; a second SetResult, or one after SetException, throws
        /// InvalidOperationException, and continuations may run inline on this thread.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<FormStream> e, FormStream o)
        {
            e.SetResult(o);
        }
        
        protected internal static readonly PageTypeConditionAttribute lastName;
    }
    
    internal sealed class Pane
    {
        
        protected internal static readonly Pane lastName;
    }
    
    internal sealed class PaneAttribute
    {
        
        protected internal static readonly PaneAttribute lastName;

        /// <summary>
        /// Length counts UTF-16 code units: "abc" gives 3 and "" gives 0, while a character outside
        /// the Basic Multilingual Plane counts 2. A null e throws NullReferenceException.
        /// </summary>
        internal static int ProcessFunction(string e)
        {
            return e.Length;
        }
    }
    
    internal sealed class PaneAttributeConditionAttribute
    {
        
        internal static readonly PaneAttributeConditionAttribute lastName;
    }
    
    internal sealed class PaneCollection
    {
        
        protected internal static readonly PaneCollection lastName;

        /// <summary>
        /// Stores the exception o on e by plain assignment.
        /// </summary>
        internal static void ProcessFunction(ViewStream e, System.Exception o)
        {
            e.Exception = o;
        }
    }
    
    internal sealed class PaneCollectionConditionAttribute
    {
        
        protected internal static readonly PaneCollectionConditionAttribute lastName;
    }
    
    internal sealed class PaneConditionAttribute
    {
        /// <summary>
        /// The client that raised the arguments.
        /// </summary>
        internal static SignallingClient ProcessFunction(ConnectionStream e)
        {
            return e.Client;
        }
        
        protected internal static readonly PaneConditionAttribute lastName;
        
        internal static readonly PaneConditionAttribute nameHeader;
        /// <summary>
        /// Same read as ProcessFunction but taken from SubscribeReceiveArgs instead of
        /// ConnectionStream; both return a SignallingClient.
        /// </summary>
        internal static SignallingClient QuoteSymbol(SubscribeReceiveArgs e)
        {
            return e.Client;
        }
    }
    
    internal sealed class PaneContext
    {
        
        protected internal static readonly PaneContext lastName;
        /// <summary>
        /// Returns the SCTP error causes array as e holds it.
        /// </summary>
        internal static SctpErrorCause[] ProcessFunction(TextFileList e)
        {
            return e.ErrorCauses;
        }
    }
    
    internal sealed class PaneContextConditionAttribute
    {
        /// <summary>
        /// Returns a new, empty list of string-keyed dictionaries; the inner dictionaries are
        /// created later by whoever fills it.
        /// </summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> ProcessFunction()
        {
            return new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>();
        }
        
        internal static readonly PaneContextConditionAttribute lastName;
    }
    
    internal sealed class PaneConverter
    {
        
        protected internal static readonly PaneConverter lastName;
        
        internal static readonly PaneConverter nameHeader;
        /// <summary>
        /// Returns the byte array e.SecretKeyForSCTPCookie; this code makes no copy of it.
        /// </summary>
        internal static byte[] ProcessFunction(SctpAssociation e)
        {
            return e.SecretKeyForSCTPCookie;
        }
    }
    
    internal sealed class PaneConverterConditionAttribute
    {
        
        protected internal static readonly PaneConverterConditionAttribute lastName;

        /// <summary>
        /// Returns the struct enumerator of the list; it must be advanced in a variable the caller
        /// keeps, and changing the list afterwards makes MoveNext throw InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.List<VALMEBEX.WebSync.Extensible>.Enumerator ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> e) { return e.GetEnumerator(); }
    }
    
    internal sealed class PaneDesignerConditionAttribute
    {
        
        protected internal static readonly PaneDesignerConditionAttribute lastName;
        
        internal static readonly PaneDesignerConditionAttribute nameHeader;

        /// <summary>
        /// Returns the long ExtendedHighestSequenceNumberReceived of e.
        /// </summary>
        internal static long ProcessFunction(ControlInvoker e)
        {
            return e.ExtendedHighestSequenceNumberReceived;
        }
    }
    
    internal sealed class PaneDictionaryConditionAttribute
    {
        
        protected internal static readonly PaneDictionaryConditionAttribute lastName;
        /// <summary>
        /// Assigns o, typed as object, to e.PeerState, so any value, including null, is accepted
        /// here.
        /// </summary>
        internal static void ProcessFunction(ConferenceLink e, object o)
        {
            e.PeerState = o;
        }
    }
    
    internal sealed class PaneEditorConditionAttribute
    {
        /// <summary>
        /// Writes o into e.State of the candidate pair.
        /// </summary>
        internal static void ProcessFunction(CandidatePair e, StoreFactory o)
        {
            e.State = o;
        }
        
        protected internal static readonly PaneEditorConditionAttribute lastName;
    }
    
    internal sealed class PaneEventArgsActionInfo
    {
        
        /// <summary>
        /// This is a shared static slot for a Callback of MemoryHelper and is null until
        /// assigned.
        /// </summary>
        internal static Callback<MemoryHelper> lastName;
    }
    
    internal sealed class PaneEventArgsConditionAttribute
    {
        
        protected internal static readonly PaneEventArgsConditionAttribute lastName;

        /// <summary>
        /// Returns the TcpSocket held in e.Socket.
        /// </summary>
        internal static TcpSocket ProcessFunction(LineTable e)
        {
            return e.Socket;
        }
    }
    
    internal sealed class PaneFactory
    {
        
        protected internal static readonly PaneFactory lastName;
        /// <summary>
        /// Sets the success handler on NetworkCollection; PartitionProvider.ProcessFunction reads
        /// MaxAttempts from the same type.
        /// </summary>
        internal static void ProcessFunction(NetworkCollection e, Callback<ControlCollection> o)
        {
            e.OnSuccess = o;
        }
    }
    
    internal sealed class PaneFactoryConditionAttribute
    {
        /// <summary>
        /// Returns the value-type enumerator over the outer dictionary's keys; changing the outer
        /// dictionary afterwards makes MoveNext throw InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
        
        protected internal static readonly PaneFactoryConditionAttribute lastName;
    }
    
    internal sealed class PaneHelper
    {
        
        internal static readonly PaneHelper lastName;
        /// <summary>
        /// Writes the bool o into e.IsActive.
        /// </summary>
        internal static void ProcessFunction(ViewCollection e, bool o)
        {
            e.IsActive = o;
        }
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
        /// <summary>
        /// Returns the ServerAddress of a server-reflexive candidate; PathHelperConditionAttribute
        /// reads the property of the same name from RelayedCandidate.
        /// </summary>
        internal static TransportAddress ProcessFunction(ServerReflexiveCandidate e)
        {
            return e.ServerAddress;
        }
        
        internal static readonly PaneInfoConditionAttribute lastName;
    }
    
    internal sealed class PaneInvoker
    {
        /// <summary>
        /// Returns e.NotAfter; ProcessFunction below performs the identical read.
        /// </summary>
        internal static CommandLayout QuoteSymbol(AssistantFactory e)
        {
            return e.NotAfter;
        }
        
        protected internal static readonly PaneInvoker lastName;
        
        internal static readonly PaneInvoker nameHeader;

        /// <summary>
        /// Same read as QuoteSymbol above, so either name returns the same CommandLayout.
        /// </summary>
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
        /// Writable static list slot, null until assigned;
        /// PageScopeConditionAttribute.ProcessFunction creates new lists of this element type.
        /// </summary>
        internal static System.Collections.Generic.List<BuilderCollection> lastName;
    }
    
    internal sealed class PaneListConditionAttribute
    {
        
        protected internal static readonly PaneListConditionAttribute lastName;

        /// <summary>
        /// Verifies signature q over o with the hash algorithm named by p.
        /// </summary>
        internal static bool ProcessFunction(System.Security.Cryptography.RSACryptoServiceProvider e, byte[] o, object p, byte[] q)
        {
            // The hash argument p may be a hash name string, a HashAlgorithm instance or a Type;
            // an unusable p throws rather than returning false, while a signature that simply does
            // not match returns false.
            return e.VerifyData(o, p, q);
        }
    }
    
    internal sealed class PaneLoaderActionInfo
    {
        
        /// <summary>
        /// Writable static ProcessDictionary slot, null until assigned.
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

        /// <summary>
        /// Stores the SctpParameter o in e.HeartbeatInfo.
        /// </summary>
        internal static void ProcessFunction(MemoryType e, SctpParameter o)
        {
            e.HeartbeatInfo = o;
        }
    }
    
    internal sealed class PaneOptionsConditionAttribute
    {
        /// <summary>
        /// Faults e's Task with o so that awaiting it rethrows o; a null o throws
        /// ArgumentNullException, and a call after the task has completed throws
        /// InvalidOperationException.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PartitionCollection> e, System.Exception o)
        {
            e.SetException(o);
        }
        
        protected internal static readonly PaneOptionsConditionAttribute lastName;
    }
    
    internal sealed class PaneProviderConditionAttribute
    {
        
        protected internal static readonly PaneProviderConditionAttribute lastName;

        /// <summary>
        /// Returns the int RtpPayloadType of e.
        /// </summary>
        internal static int ProcessFunction(PackageHelper e)
        {
            return e.RtpPayloadType;
        }
    }
    
    internal sealed class PaneQueue
    {
        
        protected internal static readonly PaneQueue lastName;
        /// <summary>
        /// Assigns the byte array o to e.Buffer of the AspectTree, alongside the Port setter in
        /// PageList.
        /// </summary>
        internal static void ProcessFunction(AspectTree e, byte[] o)
        {
            e.Buffer = o;
        }
    }
    
    internal sealed class PaneQueueConditionAttribute
    {
        
        internal static readonly PaneQueueConditionAttribute lastName;
    }
    
    internal sealed class PaneResolver
    {
        
        protected internal static readonly PaneResolver lastName;

        /// <summary>
        /// Returns the string e.IPAddress as the property gives it.
        /// </summary>
        internal static string ProcessFunction(ComponentQueue e)
        {
            return e.IPAddress;
        }
    }
    
    internal sealed class PaneResolverConditionAttribute
    {
        
        protected internal static readonly PaneResolverConditionAttribute lastName;

        /// <summary>
        /// Insert places p before index o and shifts later items up: inserting x at 1 into [a, b]
        /// gives [a, x, b]. An o equal to Count appends, and any o outside 0 to Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void ProcessFunction(List<RtcpPacket> e, int o, RtcpPacket p)
        {
            e.Insert(o, p);
        }
    }
    
    internal sealed class PaneScope
    {
        
        protected internal static readonly PaneScope lastName;
    }
    
    internal sealed class PaneScopeConditionAttribute
    {
        
        protected internal static readonly PaneScopeConditionAttribute lastName;

        /// <summary>
        /// Calls the delegate e with o synchronously; handler exceptions propagate, and a null e
        /// throws NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(Callback<ReferenceCollection> e, ReferenceCollection o)
        {
            e(o);
        }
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
        /// <summary>
        /// Returns the SCTP-finished handler from the IceComponent, the sibling of OnDTLSFinished
        /// that OutlineStreamConditionAttribute sets.
        /// </summary>
        internal static MenuConverter ProcessFunction(IceComponent e)
        {
            return e.OnSCTPFinished;
        }
    }
    
    internal sealed class PaneSet
    {
        
        protected internal static readonly PaneSet lastName;

        /// <summary>
        /// Writes the int o into the Version of the X509TbsCertificate.
        /// </summary>
        internal static void ProcessFunction(X509TbsCertificate e, int o)
        {
            e.Version = o;
        }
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

        /// <summary>
        /// Returns the Orientation string of e.
        /// </summary>
        internal static string ProcessFunction(PaneSerializer e)
        {
            return e.Orientation;
        }
    }
    
    internal sealed class PaneSiteConditionAttribute
    {
        
        internal static readonly PaneSiteConditionAttribute lastName;

        /// <summary>
        /// Returns the SCTP receive callback of e without invoking it.
        /// </summary>
        internal static IconHelper<byte[], ImageTree> ProcessFunction(ToolbarLoader e)
        {
            return e.SctpReceiveCallback;
        }
    }
    
    internal sealed class PaneStackConditionAttribute
    {
        /// <summary>
        /// Returns the RelayUsername string from the STUN client settings.
        /// </summary>
        internal static string ProcessFunction(StunClientSettings e)
        {
            return e.RelayUsername;
        }
        
        protected internal static readonly PaneStackConditionAttribute lastName;
    }
    
    internal sealed class PaneStreamActionInfo
    {
        
        /// <summary>
        /// Writable static non-generic IList slot, null until assigned, so reads of it yield
        /// object-typed items.
        /// </summary>
        internal static System.Collections.IList lastName;
    }
    
    internal sealed class PaneStreamConditionAttribute
    {
        
        protected internal static readonly PaneStreamConditionAttribute lastName;
        /// <summary>
        /// The indexer requires o from 0 to Count - 1; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static ActionStream ProcessFunction(List<ActionStream> e, int o)
        {
            return e[o];
        }
    }
    
    internal sealed class PaneTableConditionAttribute
    {
        
        internal static readonly PaneTableConditionAttribute lastName;
        /// <summary>
        /// Writes a static member, so the new value is seen by every later reader in the process
        /// until something writes it again; no locking is done here.
        /// </summary>
        internal static void ProcessFunction(string e)
        {
            StunAttribute.BlankIPv6Address = e;
        }
    }
    
    internal sealed class PaneToken
    {
        
        protected internal static readonly PaneToken lastName;

        /// <summary>
        /// Assigns o to e.Message.
        /// </summary>
        internal static void ProcessFunction(GroupList e, DiskLayout o)
        {
            e.Message = o;
        }
    }
    
    internal sealed class PaneTokenConditionAttribute
    {
        
        internal static readonly PaneTokenConditionAttribute lastName;
        /// <summary>
        /// Sets e.SubscribeSuccessArgs; PartitionStreamConditionAttribute.ProcessFunction reads
        /// BindFailureArgs from the same TextFileResolver type.
        /// </summary>
        internal static void ProcessFunction(TextFileResolver e, ImageScope o)
        {
            e.SubscribeSuccessArgs = o;
        }
    }
    
    internal sealed class PaneTree
    {
        
        protected internal static readonly PaneTree lastName;

        /// <summary>
        /// Assigns the success handler of TemplateProvider by plain assignment.
        /// </summary>
        internal static void ProcessFunction(TemplateProvider e, Callback<EmulatorSettings> o)
        {
            e.OnSuccess = o;
        }
    }
    
    internal sealed class PaneTreeConditionAttribute
    {
        /// <summary>
        /// Sets the success handler on SubscribeArgs; its ImageScope argument type matches what
        /// PaneTokenConditionAttribute stores in TextFileResolver.SubscribeSuccessArgs.
        /// </summary>
        internal static void ProcessFunction(SubscribeArgs e, Callback<ImageScope> o)
        {
            e.OnSuccess = o;
        }
        
        protected internal static readonly PaneTreeConditionAttribute lastName;
    }
    
    internal sealed class PaneTypeActionInfo
    {
        
        internal static DeviceStack lastName;
    }
    
    internal sealed class PaneTypeConditionAttribute
    {
        
        internal static readonly PaneTypeConditionAttribute lastName;

        /// <summary>
        /// Writes the string o into e.PeerId; PathConverterConditionAttribute sets a PeerId on
        /// BuilderSet in the same way.
        /// </summary>
        internal static void ProcessFunction(DeviceSite e, string o)
        {
            e.PeerId = o;
        }
    }
    
    internal sealed class PartitionAttribute
    {
        /// <summary>
        /// Math.Pow raises e to the power o: Pow(2, 10) gives 1024 and Pow(x, 0) gives 1 for any x,
        /// even NaN, while Pow(-8, 1.0 / 3) gives NaN.
        /// </summary>
        internal static double ProcessFunction(double e, double o)
        {
            return System.Math.Pow(e, o);
        }
        
        internal static readonly PartitionAttribute lastName;
    }
    
    internal sealed class PartitionAttributeConditionAttribute
    {
        
        internal static readonly PartitionAttributeConditionAttribute lastName;
    }
    
    internal sealed class PartitionCollectionConditionAttribute
    {
        /// <summary>
        /// Returns the bool DeadStreamDetected of e.
        /// </summary>
        internal static bool ProcessFunction(OptionsContext e)
        {
            return e.DeadStreamDetected;
        }
        
        protected internal static readonly PartitionCollectionConditionAttribute lastName;
    }
    
    internal sealed class PartitionConditionAttribute
    {
        
        protected internal static readonly PartitionConditionAttribute lastName;
    }
    
    internal sealed class PartitionContext
    {
        
        internal static readonly PartitionContext lastName;
        /// <summary>
        /// Stores the string o in e.TurnPassword.
        /// </summary>
        internal static void ProcessFunction(ResourceInvoker e, string o)
        {
            e.TurnPassword = o;
        }
    }
    
    internal sealed class PartitionContextConditionAttribute
    {
        
        internal static readonly PartitionContextConditionAttribute lastName;

        /// <summary>
        /// Reads Current through ref so the caller's own struct enumerator is used rather than a
        /// copy; before the first MoveNext or after it returns false, Current holds
        /// default(UnsubscribeArgs).
        /// </summary>
        internal static UnsubscribeArgs ProcessFunction(ref System.Collections.Generic.List<UnsubscribeArgs>.Enumerator e) { return e.Current; }
    }
    
    internal sealed class PartitionConverterConditionAttribute
    {
        
        internal static readonly PartitionConverterConditionAttribute lastName;
        
        protected internal static readonly PartitionConverterConditionAttribute nameHeader;

        /// <summary>
        /// Returns e.MaxMessageSize; ProcessFunction below is the same read.
        /// </summary>
        internal static long QuoteSymbol(PaneDictionary e)
        {
            return e.MaxMessageSize;
        }

        /// <summary>
        /// Identical to QuoteSymbol above.
        /// </summary>
        internal static long ProcessFunction(PaneDictionary e)
        {
            return e.MaxMessageSize;
        }
    }
    
    internal sealed class PartitionDesignerConditionAttribute
    {
        
        protected internal static readonly PartitionDesignerConditionAttribute lastName;
        /// <summary>
        /// Returns the Exception stored on e, or null when none is set.
        /// </summary>
        internal static Exception ProcessFunction(SolutionSite e)
        {
            return e.Exception;
        }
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
        /// <summary>
        /// Returns the EditorLoader held in e.SCTPDynamicAddressReconfigurationSupport.
        /// </summary>
        internal static EditorLoader ProcessFunction(SctpAssociation e)
        {
            return e.SCTPDynamicAddressReconfigurationSupport;
        }
    }
    
    internal sealed class PartitionEditorConditionAttribute
    {
        
        protected internal static readonly PartitionEditorConditionAttribute lastName;
    }
    
    internal sealed class PartitionEventArgs
    {
        
        protected internal static readonly PartitionEventArgs lastName;

        /// <summary>
        /// Assigns the byte array o to e.Buffer.
        /// </summary>
        internal static void ProcessFunction(ConnectionInfo e, byte[] o)
        {
            e.Buffer = o;
        }
    }
    
    internal sealed class PartitionEventArgsConditionAttribute
    {
        
        protected internal static readonly PartitionEventArgsConditionAttribute lastName;

        /// <summary>
        /// Writes the string o into e.Realm.
        /// </summary>
        internal static void ProcessFunction(NetworkStream e, string o)
        {
            e.Realm = o;
        }
    }
    
    internal sealed class PartitionFactoryActionInfo
    {
        
        /// <summary>
        /// This is a writable static slot holding a SctpSackChunk. SctpSackChunk's own readonly
        /// fields are always null, so nothing useful can be reached through them.
        /// </summary>
        internal static SctpSackChunk lastName;
    }
    
    internal sealed class PartitionFactoryConditionAttribute
    {
        
        protected internal static readonly PartitionFactoryConditionAttribute lastName;

        /// <summary>
        /// Copies the list into a new array in order; an empty list gives a zero-length array.
        /// </summary>
        internal static Asn1Element[] ProcessFunction(System.Collections.Generic.List<Asn1Element> e)
        {
            return e.ToArray();
        }
    }
    
    internal sealed class PartitionHelperConditionAttribute
    {
        
        internal static readonly PartitionHelperConditionAttribute lastName;

        /// <summary>
        /// Stores the string o in e.MediaType.
        /// </summary>
        internal static void ProcessFunction(GroupQueue e, string o)
        {
            e.MediaType = o;
        }
    }
    
    internal sealed class PartitionInfo
    {
        
        protected internal static readonly PartitionInfo lastName;

        /// <summary>
        /// Returns e.Address; PartitionTableConditionAttribute.ProcessFunction writes TurnRelay on
        /// the same ActivityHelper type.
        /// </summary>
        internal static TransportAddress ProcessFunction(ActivityHelper e)
        {
            return e.Address;
        }
    }
    
    internal sealed class PartitionInfoConditionAttribute
    {
        
        internal static readonly PartitionInfoConditionAttribute lastName;

        /// <summary>
        /// The List constructor copies the array's elements, so later changes to e do not show up
        /// in the list; a null e throws ArgumentNullException.
        /// </summary>
        internal static System.Collections.Generic.List<VALMEBEX.WebSync.Record> ProcessFunction(VALMEBEX.WebSync.Record[] e) { return new System.Collections.Generic.List<VALMEBEX.WebSync.Record>(e); }
    }
    
    internal sealed class PartitionInvokerConditionAttribute
    {
        
        internal static readonly PartitionInvokerConditionAttribute lastName;
    }
    
    internal sealed class PartitionLayoutConditionAttribute
    {
        /// <summary>
        /// Returns the int MediaIndex of e.
        /// </summary>
        internal static int ProcessFunction(XmlFileService e)
        {
            return e.MediaIndex;
        }
        
        protected internal static readonly PartitionLayoutConditionAttribute lastName;
    }
    
    internal sealed class PartitionList
    {
        
        internal static readonly PartitionList lastName;
        /// <summary>
        /// Type.GetTypeFromHandle maps a runtime handle to its Type; passing
        /// default(RuntimeTypeHandle) returns null.
        /// </summary>
        internal static Type ProcessFunction(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }
    }
    
    internal sealed class PartitionListConditionAttribute
    {
        
        internal static readonly PartitionListConditionAttribute lastName;
        
        protected internal static readonly PartitionListConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionLoader
    {
        
        internal static readonly PartitionLoader lastName;
        /// <summary>
        /// Assigns the self-signed certificate o to e.Certificate.
        /// </summary>
        internal static void ProcessFunction(EmulatorInvoker e, SelfSignedCertificate o)
        {
            e.Certificate = o;
        }
    }
    
    internal sealed class PartitionLoaderConditionAttribute
    {
        
        internal static readonly PartitionLoaderConditionAttribute lastName;
    }
    
    internal sealed class PartitionManagerActionInfo
    {
        
        /// <summary>
        /// This is a shared Callback of WorkerThread and is null until assigned.
        /// </summary>
        internal static Callback<WorkerThread> lastName;
    }
    
    internal sealed class PartitionManagerConditionAttribute
    {
        
        internal static readonly PartitionManagerConditionAttribute lastName;
    }
    
    internal sealed class PartitionOptionsConditionAttribute
    {
        /// <summary>
        /// Assigns the handler o to e.Complete.
        /// </summary>
        internal static void ProcessFunction(ProcessFactory e, Callback<ConferenceLink> o)
        {
            e.Complete = o;
        }
        
        protected internal static readonly PartitionOptionsConditionAttribute lastName;
    }
    
    internal sealed class PartitionProvider
    {
        
        protected internal static readonly PartitionProvider lastName;

        /// <summary>
        /// Returns the int MaxAttempts of NetworkCollection, the type whose OnSuccess
        /// PaneFactory.ProcessFunction sets.
        /// </summary>
        internal static int ProcessFunction(NetworkCollection e)
        {
            return e.MaxAttempts;
        }
    }
    
    internal sealed class PartitionProviderConditionAttribute
    {
        
        protected internal static readonly PartitionProviderConditionAttribute lastName;
    }
    
    internal sealed class PartitionQueue
    {
        
        protected internal static readonly PartitionQueue lastName;

        /// <summary>
        /// Returns the int OS of the SCTP INIT chunk.
        /// </summary>
        internal static int ProcessFunction(SctpInitChunk e)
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
        /// Writable static BuilderAttribute slot, null until assigned.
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

        /// <summary>
        /// Writes the byte array o into e.SerialNumber of the certificate body.
        /// </summary>
        internal static void ProcessFunction(X509TbsCertificate e, byte[] o)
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
        /// Writable static MediaStream slot; PageContextConditionAttribute.ProcessFunction reads
        /// VirtualAdapters from objects of this type.
        /// </summary>
        internal static MediaStream lastName;
    }
    
    internal sealed class PartitionServiceConditionAttribute
    {
        
        internal static readonly PartitionServiceConditionAttribute lastName;
        
        protected internal static readonly PartitionServiceConditionAttribute nameHeader;

        /// <summary>
        /// Writes the long o into e.SynchronizationSource of the RTCP APP packet.
        /// </summary>
        internal static void QuoteSymbol(RtcpAppPacket e, long o)
        {
            e.SynchronizationSource = o;
        }
    }
    
    internal sealed class PartitionSet
    {
        
        protected internal static readonly PartitionSet lastName;

        /// <summary>
        /// Assigns o to e.Modulus; PackageContext reads Exponent2 from the same DeviceStack type.
        /// </summary>
        internal static void ProcessFunction(DeviceStack e, byte[] o)
        {
            e.Modulus = o;
        }
    }
    
    internal sealed class PartitionSetConditionAttribute
    {
        /// <summary>
        /// Returns the dictionary of bound records; changes made through it reach the same object
        /// that e exposes.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> QuoteSymbol(WindowDictionary e)
        {
            return e.BoundRecords;
        }
        
        internal static readonly PartitionSetConditionAttribute lastName;
        
        protected internal static readonly PartitionSetConditionAttribute nameHeader;
    }
    
    internal sealed class PartitionSettings
    {
        
        internal static readonly PartitionSettings lastName;
    }
    
    internal sealed class PartitionSettingsConditionAttribute
    {
        /// <summary>
        /// Sets the success handler of LeaveArgs.
        /// </summary>
        internal static void ProcessFunction(LeaveArgs e, Callback<AssemblyProvider> o)
        {
            e.OnSuccess = o;
        }
        
        protected internal static readonly PartitionSettingsConditionAttribute lastName;
    }
    
    internal sealed class PartitionSiteConditionAttribute
    {
        
        protected internal static readonly PartitionSiteConditionAttribute lastName;
        /// <summary>
        /// Returns the ConferenceLink from e.Link; PartitionStream.ProcessFunction writes a Link on
        /// DomainEditor.
        /// </summary>
        internal static ConferenceLink ProcessFunction(IconResolver e)
        {
            return e.Link;
        }
    }
    
    internal sealed class PartitionStackConditionAttribute
    {
        /// <summary>
        /// Returns e.ClientAddress; QuoteSymbol below is the same read.
        /// </summary>
        internal static TransportAddress ProcessFunction(LineLayout e)
        {
            return e.ClientAddress;
        }
        
        protected internal static readonly PartitionStackConditionAttribute lastName;
        
        internal static readonly PartitionStackConditionAttribute nameHeader;

        /// <summary>
        /// Same as ProcessFunction above.
        /// </summary>
        internal static TransportAddress QuoteSymbol(LineLayout e)
        {
            return e.ClientAddress;
        }
    }
    
    internal sealed class PartitionStream
    {
        
        protected internal static readonly PartitionStream lastName;

        /// <summary>
        /// Assigns the ConferenceLink o to e.Link.
        /// </summary>
        internal static void ProcessFunction(DomainEditor e, ConferenceLink o)
        {
            e.Link = o;
        }
    }
    
    internal sealed class PartitionStreamConditionAttribute
    {
        /// <summary>
        /// Returns e.BindFailureArgs, the counterpart of the SubscribeSuccessArgs value that
        /// PaneTokenConditionAttribute stores.
        /// </summary>
        internal static FileInfo ProcessFunction(TextFileResolver e)
        {
            return e.BindFailureArgs;
        }
        
        protected internal static readonly PartitionStreamConditionAttribute lastName;
    }
    
    internal sealed class PartitionTable
    {
        
        protected internal static readonly PartitionTable lastName;

        /// <summary>
        /// Returns the byte array held in e.Buffer.
        /// </summary>
        internal static byte[] ProcessFunction(OptionsAttribute e)
        {
            return e.Buffer;
        }
    }
    
    internal sealed class PartitionTableConditionAttribute
    {
        
        protected internal static readonly PartitionTableConditionAttribute lastName;

        /// <summary>
        /// Stores the TransportAddress o in e.TurnRelay.
        /// </summary>
        internal static void ProcessFunction(ActivityHelper e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
    }
    
    internal sealed class PartitionTokenConditionAttribute
    {
        
        internal static readonly PartitionTokenConditionAttribute lastName;

        /// <summary>
        /// Must take the enumerator by ref: List&lt;T&gt;.Enumerator is a struct, so a by-value
        /// parameter would advance a copy and the caller's loop would never move. Returns false
        /// past the end and throws InvalidOperationException if the list changed during
        /// enumeration.
        /// </summary>
        internal static bool ProcessFunction(ref List<NetworkCollection>.Enumerator e)
        {
            return e.MoveNext();
        }
    }
    
    internal sealed class PartitionTreeActionInfo
    {
        
        /// <summary>
        /// Writable static XmlFileScope slot, null until assigned.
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
        /// <summary>
        /// Sets the success handler of PackageSet, next to the OnComplete setter in
        /// PackageTokenConditionAttribute.
        /// </summary>
        internal static void ProcessFunction(PackageSet e, Callback<FormStream> o)
        {
            e.OnSuccess = o;
        }
        
        protected internal static readonly PartitionTypeConditionAttribute lastName;
    }
    
    internal sealed class PathAttributeConditionAttribute
    {
        
        protected internal static readonly PathAttributeConditionAttribute lastName;
    }
    
    internal sealed class PathCollection
    {
        
        protected internal static readonly PathCollection lastName;
        /// <summary>
        /// Appends o to the list, raising the Count that PageInfo.ProcessFunction reports by one.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<Int64Holder> e, Int64Holder o)
        {
            e.Add(o);
        }
    }
    
    internal sealed class PathCollectionConditionAttribute
    {
        
        protected internal static readonly PathCollectionConditionAttribute lastName;

        /// <summary>
        /// Stores the ConnectArgs o in e.MethodArgs.
        /// </summary>
        internal static void ProcessFunction(CommandService e, ConnectArgs o) { e.MethodArgs = o; }
    }
    
    internal sealed class PathConditionAttribute
    {
        
        internal static readonly PathConditionAttribute lastName;
    }
    
    internal sealed class PathContext
    {
        
        protected internal static readonly PathContext lastName;

        /// <summary>
        /// Copies the SCTP parameters into a new array in list order; an empty list gives an empty
        /// array.
        /// </summary>
        internal static SctpParameter[] ProcessFunction(System.Collections.Generic.List<SctpParameter> e)
        {
            return e.ToArray();
        }
    }
    
    internal sealed class PathContextConditionAttribute
    {
        /// <summary>
        /// Faults the task with o; a null o throws ArgumentNullException, and calling this after
        /// completion throws InvalidOperationException.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<TemplateSettings> e, System.Exception o)
        {
            e.SetException(o);
        }
        
        protected internal static readonly PathContextConditionAttribute lastName;
    }
    
    internal sealed class PathConverterConditionAttribute
    {
        
        protected internal static readonly PathConverterConditionAttribute lastName;
        /// <summary>
        /// Writes the string o into e.PeerId.
        /// </summary>
        internal static void ProcessFunction(BuilderSet e, string o)
        {
            e.PeerId = o;
        }
    }
    
    internal sealed class PathDesigner
    {
        
        protected internal static readonly PathDesigner lastName;
        /// <summary>
        /// Returns the long EarliestAllowedRetransmissionTime of the association.
        /// </summary>
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.EarliestAllowedRetransmissionTime;
        }
    }
    
    internal sealed class PathDesignerConditionAttribute
    {
        
        internal static readonly PathDesignerConditionAttribute lastName;

        /// <summary>
        /// Changes a process-wide setting that applies to ServicePoint objects created after the
        /// call, not to existing ones; a value of 0 or less throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void ProcessFunction(int e) { System.Net.ServicePointManager.DefaultConnectionLimit = e; }
    }
    
    internal sealed class PathDictionary
    {
        
        protected internal static readonly PathDictionary lastName;
        
        internal static readonly PathDictionary nameHeader;
        /// <summary>
        /// Writes the long o into e.NextTSNToSend with no check.
        /// </summary>
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.NextTSNToSend = o;
        }
    }
    
    internal sealed class PathDictionaryConditionAttribute
    {
        
        internal static readonly PathDictionaryConditionAttribute lastName;
    }
    
    internal sealed class PathEditorActionInfo
    {
        
        /// <summary>
        /// Writable static array slot, null until assigned; an assigned array may still hold null
        /// elements.
        /// </summary>
        internal static SctpGapAckBlock[] lastName;
    }
    
    internal sealed class PathEditorConditionAttribute
    {
        
        protected internal static readonly PathEditorConditionAttribute lastName;
    }
    
    internal sealed class PathEventArgsActionInfo
    {
        
        /// <summary>
        /// Writable static TurnServer array slot, null until assigned.
        /// </summary>
        internal static TurnServer[] lastName;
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
        /// Writable static TurnTcpConnection slot, null until assigned.
        /// </summary>
        internal static TurnTcpConnection lastName;
    }
    
    internal sealed class PathHelperConditionAttribute
    {
        /// <summary>
        /// Returns the ServerAddress of the relayed candidate; QuoteSymbol below reads the same
        /// property.
        /// </summary>
        internal static TransportAddress ProcessFunction(RelayedCandidate e)
        {
            return e.ServerAddress;
        }
        
        protected internal static readonly PathHelperConditionAttribute lastName;
        
        internal static readonly PathHelperConditionAttribute nameHeader;
        /// <summary>
        /// Same read as ProcessFunction above.
        /// </summary>
        internal static TransportAddress QuoteSymbol(RelayedCandidate e)
        {
            return e.ServerAddress;
        }
    }
    
    internal sealed class PathInfo
    {
        
        protected internal static readonly PathInfo lastName;

        /// <summary>
        /// Invokes the callback e with o synchronously; a null e throws NullReferenceException, and
        /// handler exceptions propagate to the caller.
        /// </summary>
        internal static void ProcessFunction(Callback<TemplateStream> e, TemplateStream o)
        {
            e(o);
        }
    }
    
    internal sealed class PathInfoConditionAttribute
    {
        
        protected internal static readonly PathInfoConditionAttribute lastName;

        /// <summary>
        /// Passes p on as out, so p is always overwritten: it holds the found QueuedRequest on a
        /// hit and default(QueuedRequest) with a false result on a miss; a null key throws
        /// ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, QueuedRequest> e, string o, ref QueuedRequest p) { return e.TryGetValue(o, out p); }
    }
}
