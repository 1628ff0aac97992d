/*
 * Small sealed classes whose static methods each do one member access: reading or writing a
 * property on the first argument, invoking a delegate, creating an empty dictionary, or turning a
 * BigInteger into bytes. No method keeps state or calls another method here, so they can be called
 * in any order. Each method dereferences its first argument directly, so a null target ends in a
 * NullReferenceException at the access. Setters take the target first and the value second, and
 * return nothing.
 */
using System;
using System.Numerics;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class DockingPaneSettings
    {
        protected internal static readonly DockingPaneSettings lastName;
        internal static readonly DockingPaneSettings nameHeader;

        /// <summary>
        /// QuoteSymbol and ProcessFunction below have the same body, so either one returns the
        /// certificate's SignatureAlgorithm unchanged.
        /// </summary>
        internal static X509AlgorithmIdentifier QuoteSymbol(X509TbsCertificate e)
        {
            return e.SignatureAlgorithm;
        }

        internal static X509AlgorithmIdentifier ProcessFunction(X509TbsCertificate e)
        {
            return e.SignatureAlgorithm;
        }
    }
    internal sealed class DockingPaneSettingsConditionAttribute
    {
        /// <summary>
        /// Returns whatever DataBytes yields and makes no copy of its own, so changes a caller
        /// makes to that array are not isolated by this method.
        /// </summary>
        internal static byte[] QuoteSymbol(VALMEBEX.WebSync.Message e)
        {
            return e.DataBytes;
        }
        internal static readonly DockingPaneSettingsConditionAttribute lastName;
        protected internal static readonly DockingPaneSettingsConditionAttribute nameHeader;
    }
    internal sealed class DockingPaneOptions
    {
        protected internal static readonly DockingPaneOptions lastName;
    }
    internal sealed class DockingPaneOptionsConditionAttribute
    {
        protected internal static readonly DockingPaneOptionsConditionAttribute lastName;
        /// <summary>
        /// Plain assignment: o replaces the earlier SupportedSrtpProtectionProfiles value rather
        /// than being merged with it, and a null o is passed on as null.
        /// </summary>
        internal static void ProcessFunction(ToolbarLoader e, int[] o)
        {
            e.SupportedSrtpProtectionProfiles = o;
        }
    }
    internal sealed class DockingPaneListConditionAttribute
    {
        protected internal static readonly DockingPaneListConditionAttribute lastName;
    }
    internal sealed class DockingPaneToken
    {
        protected internal static readonly DockingPaneToken lastName;
    }
    internal sealed class DockingPaneTokenConditionAttribute
    {
        protected internal static readonly DockingPaneTokenConditionAttribute lastName;
    }
    internal sealed class DockingPaneStack
    {
        internal static readonly DockingPaneStack lastName;
        protected internal static readonly DockingPaneStack nameHeader;

        /// <summary>
        /// Writes o into HandshakeTimeout with no range check here, so zero or negative values
        /// reach the setter exactly as given.
        /// </summary>
        internal static void ProcessFunction(ConfigResolver e, int o)
        {
            e.HandshakeTimeout = o;
        }
    }
    internal sealed class DockingPaneStackConditionAttribute
    {
        protected internal static readonly DockingPaneStackConditionAttribute lastName;
    }
    internal sealed class DockingPaneTree
    {
        protected internal static readonly DockingPaneTree lastName;

        internal static int ProcessFunction(SctpInitChunk e)
        {
            return e.MIS;
        }
    }
    internal sealed class DockingPaneTreeConditionAttribute
    {
        protected internal static readonly DockingPaneTreeConditionAttribute lastName;

        /// <summary>
        /// Replaces MethodArgs outright; passing null stores null.
        /// </summary>
        internal static void ProcessFunction(DialogService e, DisconnectArgs o) { e.MethodArgs = o; }
    }
    internal sealed class DockingPaneService
    {
        protected internal static readonly DockingPaneService lastName;

        internal static Exception ProcessFunction(StreamHelper e)
        {
            return e.Exception;
        }
    }
    internal sealed class DockingPaneServiceConditionAttribute
    {
        internal static readonly DockingPaneServiceConditionAttribute lastName;
        protected internal static readonly DockingPaneServiceConditionAttribute nameHeader;
    }
    internal sealed class DockingPaneTypeConditionAttribute
    {
        protected internal static readonly DockingPaneTypeConditionAttribute lastName;
        internal static string ProcessFunction(EmulatorSite e)
        {
            return e.Candidate;
        }
    }
    internal sealed class DockingPaneTableConditionAttribute
    {
        protected internal static readonly DockingPaneTableConditionAttribute lastName;

        internal static ServerInfo ProcessFunction(MediaStream e)
        {
            return e.RtpMode;
        }
    }
    internal sealed class DockingPaneSet
    {
        protected internal static readonly DockingPaneSet lastName;
        internal static int ProcessFunction(SctpGapAckBlock e)
        {
            return e.GapAckBlockStart;
        }
    }
    internal sealed class DockingPaneSetConditionAttribute
    {
        /// <summary>
        /// Each call builds a new, empty dictionary with the default string comparer, so keys match
        /// by ordinal, case-sensitive comparison, and no two callers share an instance.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>();
        }
        internal static readonly DockingPaneSetConditionAttribute lastName;
    }
    internal sealed class DockingPaneSerializerConditionAttribute
    {
        protected internal static readonly DockingPaneSerializerConditionAttribute lastName;

        internal static long ProcessFunction(NetworkCollection e)
        {
            return e.EarliestTimeToSend;
        }
    }
    internal sealed class DockingPaneResolver
    {
        internal static int ProcessFunction(PluginScope e)
        {
            return e.PayloadType;
        }
        protected internal static readonly DockingPaneResolver lastName;
    }
    internal sealed class DockingPaneResolverConditionAttribute
    {
        internal static string ProcessFunction(JoinArgs e)
        {
            return e.UserId;
        }
        protected internal static readonly DockingPaneResolverConditionAttribute lastName;
    }
    internal sealed class DockingPaneProvider
    {
        protected internal static readonly DockingPaneProvider lastName;

        /// <summary>
        /// Runs the delegate on the calling thread and returns once it finishes. A null e throws
        /// NullReferenceException, and any exception from the callback propagates to the caller. If
        /// e is a multicast delegate, every attached handler runs, in the order they were added.
        /// </summary>
        internal static void ProcessFunction(Callback<XmlFileSerializer> e, XmlFileSerializer o)
        {
            e(o);
        }
    }
    internal sealed class DockingPaneProviderConditionAttribute
    {
        internal static readonly DockingPaneProviderConditionAttribute lastName;
        protected internal static readonly DockingPaneProviderConditionAttribute nameHeader;
        internal static void ProcessFunction(ToolboxCollection e, int o)
        {
            e.Timeout = o;
        }
    }
    internal sealed class DockingPaneManagerConditionAttribute
    {
        internal static readonly DockingPaneManagerConditionAttribute lastName;
    }
    internal sealed class DockingPaneSite
    {
        internal static readonly DockingPaneSite lastName;
    }
    internal sealed class DockingPaneSiteConditionAttribute
    {
        protected internal static readonly DockingPaneSiteConditionAttribute lastName;

        /// <summary>
        /// Returns the OnSuccess delegate itself without invoking it, so the caller decides whether
        /// and when it runs.
        /// </summary>
        internal static Callback<ImageScope> ProcessFunction(SubscribeArgs e) { return e.OnSuccess; }
    }
    internal sealed class DockingPaneScopeConditionAttribute
    {
        internal static readonly DockingPaneScopeConditionAttribute lastName;
        protected internal static readonly DockingPaneScopeConditionAttribute nameHeader;

        /// <summary>
        /// Same body as ProcessFunction below: both return e.Index.
        /// </summary>
        internal static int QuoteSymbol(StreamDesigner e)
        {
            return e.Index;
        }

        internal static int ProcessFunction(StreamDesigner e)
        {
            return e.Index;
        }
    }
    internal sealed class DockingPaneLoaderConditionAttribute
    {
        internal static readonly DockingPaneLoaderConditionAttribute lastName;

        internal static NodeAttribute<StunMessage, TransportAddress, bool, int> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnSTUNResponse;
        }
    }
    internal sealed class DockingPaneStreamActionInfo
    {
        /// <summary>
        /// Mutable static slot, not readonly, shared across the whole process: whatever one caller
        /// stores is what the next caller reads, and this class adds no locking around it.
        /// </summary>
        internal static ProcessSettings lastName;
    }
    internal sealed class DockingPaneQueueConditionAttribute
    {
        internal static readonly DockingPaneQueueConditionAttribute lastName;
    }
    internal sealed class DockingPaneStreamConditionAttribute
    {
        internal static readonly DockingPaneStreamConditionAttribute lastName;

        /// <summary>
        /// The ref parameter lets the caller hand over the BigInteger without copying the struct;
        /// the value is only read. ToByteArray yields little-endian two's complement in the fewest
        /// bytes, so 255 becomes {0xFF, 0x00} (the extra zero keeps the sign positive), 256 becomes
        /// {0x00, 0x01} and -1 becomes {0xFF}. Callers that need big-endian order must reverse the
        /// result, as EditorInfo.ProcessFunction does in place.
        /// </summary>
        internal static byte[] ProcessFunction(ref System.Numerics.BigInteger e)
        {
            return e.ToByteArray();
        }
    }
}
