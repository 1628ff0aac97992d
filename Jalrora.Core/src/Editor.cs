/*
 * Sealed wrapper classes whose static methods each do one access: setting or reading a property,
 * invoking a delegate, trimming or copying a list, reversing a byte array, or clearing a Rijndael
 * instance. EditorScope groups nine overloads that all store a Conference, and the compiler picks
 * among them by the static type of the target. The methods share no state and each works only on
 * its arguments. A null target throws NullReferenceException at the access.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.ComponentModel;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class Editor
    {
        protected internal static readonly Editor lastName;

        internal static void ProcessFunction(Resource e, PluginScope o)
        {
            e.Scope = o;
        }
    }
    internal sealed class EditorConditionAttribute
    {
        internal static readonly EditorConditionAttribute lastName;
        internal static void ProcessFunction(TextFileResolver e, MenuLayout o)
        {
            e.SubscribeFailureArgs = o;
        }
    }
    internal sealed class EditorAttributeConditionAttribute
    {
        internal static bool ProcessFunction(TurnServer e)
        {
            return e.ForceDefaultAllocateLifetime;
        }
        internal static readonly EditorAttributeConditionAttribute lastName;
    }
    internal sealed class EditorTreeConditionAttribute
    {
        protected internal static readonly EditorTreeConditionAttribute lastName;

        internal static int ProcessFunction(AddinEditor e)
        {
            return e.DiscardedPacketCount;
        }
    }
    internal sealed class EditorListConditionAttribute
    {
        protected internal static readonly EditorListConditionAttribute lastName;

        internal static Exception ProcessFunction(ViewStream e)
        {
            return e.Exception;
        }
    }
    internal sealed class EditorStackConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.List<UdpSocket> e)
        {
            return e.Count;
        }
        protected internal static readonly EditorStackConditionAttribute lastName;
    }
    internal sealed class EditorCollection
    {
        protected internal static readonly EditorCollection lastName;
        /// <summary>
        /// Removes p items starting at index o and shifts the later items down. For a list {10, 20,
        /// 30, 40, 50}, RemoveRange(1, 2) leaves {10, 40, 50}. Negative arguments, or o + p greater
        /// than Count, throw an exception and leave the list unchanged; p of 0 removes nothing.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<long> e, int o, int p)
        {
            e.RemoveRange(o, p);
        }
    }
    internal sealed class EditorCollectionConditionAttribute
    {
        protected internal static readonly EditorCollectionConditionAttribute lastName;
    }
    internal sealed class EditorTypeConditionAttribute
    {
        internal static readonly EditorTypeConditionAttribute lastName;

        /// <summary>
        /// Returns a new, empty list on every call.
        /// </summary>
        internal static List<StubResolver> ProcessFunction()
        {
            return new List<StubResolver>();
        }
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

        /// <summary>
        /// Invokes the callback synchronously with o. A null e throws NullReferenceException, and
        /// the callback's exceptions reach the caller.
        /// </summary>
        internal static void ProcessFunction(Callback<CommandCollection> e, CommandCollection o)
        {
            e(o);
        }
    }
    internal sealed class EditorHelperConditionAttribute
    {
        protected internal static readonly EditorHelperConditionAttribute lastName;
        /// <summary>
        /// Plain assignment: o replaces whatever OnData held rather than being added to it.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, BookmarkSet<byte[], IceCandidate, TransportAddress> o)
        {
            e.OnData = o;
        }
    }
    internal sealed class EditorTable
    {
        internal static readonly EditorTable lastName;

        internal static void ProcessFunction(ConfigDictionary e, string[] o)
        {
            e.RelayUsernames = o;
        }
    }
    internal sealed class EditorTableConditionAttribute
    {
        /// <summary>
        /// Same pattern as EditorHelper: a synchronous call of e with o, where a null e throws and
        /// exceptions propagate.
        /// </summary>
        internal static void ProcessFunction(Callback<OutlineList> e, OutlineList o)
        {
            e(o);
        }
        protected internal static readonly EditorTableConditionAttribute lastName;
    }
    internal sealed class EditorEditorConditionAttribute
    {
        protected internal static readonly EditorEditorConditionAttribute lastName;
        /// <summary>
        /// Calls the parameterless delegate and returns its result. If it is multicast, all
        /// handlers run and only the last result is returned.
        /// </summary>
        internal static ViewSerializer ProcessFunction(ConfigToken<ViewSerializer> e)
        {
            return e();
        }
    }
    internal sealed class EditorEditor
    {
        protected internal static readonly EditorEditor lastName;
        internal static bool ProcessFunction(DriveService e)
        {
            return e.IsCount;
        }
    }
    internal sealed class EditorResolverConditionAttribute
    {
        /// <summary>
        /// The Guid is a struct and is returned as a copy, so changing the result does not touch
        /// the client.
        /// </summary>
        internal static System.Guid ProcessFunction(SignallingClient e)
        {
            return e.SessionId;
        }
        internal static readonly EditorResolverConditionAttribute lastName;
    }
    internal sealed class EditorResolver
    {
        protected internal static readonly EditorResolver lastName;
        internal static SctpSackChunk ProcessFunction(SctpAssociation e)
        {
            return e.FreshestReceivedSACK;
        }
    }
    internal sealed class EditorProviderConditionAttribute
    {
        internal static readonly EditorProviderConditionAttribute lastName;
    }
    internal sealed class EditorProvider
    {
        /// <summary>
        /// Uses = rather than +=, so o replaces any failure callback already set, and null removes
        /// it.
        /// </summary>
        internal static void ProcessFunction(ComponentQueue e, Callback<StreamTree> o)
        {
            e.OnFailure = o;
        }
        protected internal static readonly EditorProvider lastName;
    }
    internal sealed class EditorManagerConditionAttribute
    {
        internal static readonly EditorManagerConditionAttribute lastName;
    }
    internal sealed class EditorManager
    {
        protected internal static readonly EditorManager lastName;

        /// <summary>
        /// Same replacing assignment as EditorProvider, but for OptionsAttribute.OnFailure.
        /// </summary>
        internal static void ProcessFunction(OptionsAttribute e, Callback<StreamHelper> o)
        {
            e.OnFailure = o;
        }
    }
    internal sealed class EditorInfoConditionAttribute
    {
        protected internal static readonly EditorInfoConditionAttribute lastName;
    }
    internal sealed class EditorInfo
    {
        internal static readonly EditorInfo lastName;

        internal static void ProcessFunction(byte[] e)
        {
            // Reverses the array in place and returns nothing, so {1, 2, 3, 4} becomes {4, 3, 2,
            // 1} in the caller's array. Applied to little-endian output such as
            // DockingPaneStreamConditionAttribute.ProcessFunction gives, it produces big-endian
            // order. A null array throws ArgumentNullException.
            Array.Reverse(e);
        }
    }
    internal sealed class EditorSiteConditionAttribute
    {
        protected internal static readonly EditorSiteConditionAttribute lastName;
        internal static string ProcessFunction(DriveService e)
        {
            return e.Reason;
        }
    }
    internal sealed class EditorEventArgsConditionAttribute
    {
        internal static void ProcessFunction(StunClientSuccessArgs e, int o)
        {
            e.PublicPort = o;
        }
        protected internal static readonly EditorEventArgsConditionAttribute lastName;
    }
    internal sealed class EditorFactoryConditionAttribute
    {
        internal static RtcpPacket[] ProcessFunction(XmlFileService e)
        {
            return e.Packets;
        }
        protected internal static readonly EditorFactoryConditionAttribute lastName;
    }
    internal sealed class EditorConverterConditionAttribute
    {
        internal static void ProcessFunction(BookmarkEventArgs e, string o)
        {
            e.Value = o;
        }
        internal static readonly EditorConverterConditionAttribute lastName;
    }
    internal sealed class EditorConverterActionInfo
    {
        /// <summary>
        /// Mutable static slot, not readonly, that all callers share; each assignment overwrites
        /// the previous reference.
        /// </summary>
        internal static OptionsProvider lastName;
    }
    internal sealed class EditorDesignerConditionAttribute
    {
        protected internal static readonly EditorDesignerConditionAttribute lastName;

        /// <summary>
        /// Keys is a live view, not a copy: it reflects later additions and removals. Changing the
        /// dictionary while enumerating the view makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>> e) { return e.Keys; }
    }
    internal sealed class EditorDesigner
    {
        internal static readonly EditorDesigner lastName;
        protected internal static readonly EditorDesigner nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol below are identical; both return BaseCandidateIPAddress.
        /// </summary>
        internal static string ProcessFunction(IceCandidate e)
        {
            return e.BaseCandidateIPAddress;
        }
        internal static string QuoteSymbol(IceCandidate e)
        {
            return e.BaseCandidateIPAddress;
        }
    }
    internal sealed class EditorContextConditionAttribute
    {
        internal static int ProcessFunction(AddinEditor e)
        {
            return e.Port;
        }
        protected internal static readonly EditorContextConditionAttribute lastName;
    }
    internal sealed class EditorContextActionInfo
    {
        /// <summary>
        /// Mutable static field holding one callback. Assigning it replaces the earlier one, and
        /// every reader sees whatever was stored last.
        /// </summary>
        internal static Callback<RegistryScope> lastName;
    }
    internal sealed class EditorScopeConditionAttribute
    {
        protected internal static readonly EditorScopeConditionAttribute lastName;

        internal static void ProcessFunction(ConnectionStream e, SignallingClient o) { e.Client = o; }
    }
    internal sealed class EditorScope
    {
        protected internal static readonly EditorScope lastName;

        /// <summary>
        /// Each overload stores the same Conference reference on its target, so giving one instance
        /// to several targets leaves them all pointing at that object.
        /// </summary>
        internal static void ProcessFunction(FunctionHelper e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(DatabaseInvoker e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(DriveService e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(GroupList e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(Resource e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(StreamDictionary e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(FormSet e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(ServerService e, Conference o)
        {
            e.Conference = o;
        }

        internal static void ProcessFunction(MethodSite e, Conference o)
        {
            e.Conference = o;
        }
    }
    internal sealed class EditorLayoutConditionAttribute
    {
        protected internal static readonly EditorLayoutConditionAttribute lastName;
    }
    internal sealed class EditorLayout
    {
        protected internal static readonly EditorLayout lastName;

        /// <summary>
        /// Sets MaxAttempts. DomainInvoker.ProcessFunction sets Attempt on the same
        /// ActivitySerializer type.
        /// </summary>
        internal static void ProcessFunction(ActivitySerializer e, int o)
        {
            e.MaxAttempts = o;
        }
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

        /// <summary>
        /// Count of the list, which is 0 for an empty list.
        /// </summary>
        internal static int ProcessFunction(List<SolutionInvoker> e)
        {
            return e.Count;
        }
    }
    internal sealed class EditorInvoker
    {
        /// <summary>
        /// Position is the current byte offset from the start of the file. It throws
        /// NotSupportedException when the stream cannot seek and ObjectDisposedException once the
        /// stream is closed.
        /// </summary>
        internal static long ProcessFunction(System.IO.FileStream e)
        {
            return e.Position;
        }
        protected internal static readonly EditorInvoker lastName;
    }
    internal sealed class EditorSettingsConditionAttribute
    {
        protected internal static readonly EditorSettingsConditionAttribute lastName;

        /// <summary>
        /// Returns List's struct enumerator by value, so copies of it advance independently. Adding
        /// or removing items before the next MoveNext makes that call throw
        /// InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.List<UnsubscribeArgs>.Enumerator ProcessFunction(System.Collections.Generic.List<UnsubscribeArgs> e) { return e.GetEnumerator(); }
    }
    internal sealed class EditorSettings
    {
        internal static readonly EditorSettings lastName;
        internal static void ProcessFunction(ResourceInvoker e, string o)
        {
            e.TurnUsername = o;
        }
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

        internal static void ProcessFunction(OptionsService e, BookmarkQueue o)
        {
            e.ConnectionData = o;
        }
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

        internal static StunMessageClass ProcessFunction(StunMessage e)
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
        internal static float[] ProcessFunction(System.Collections.Generic.List<float> e)
        {
            // Copies the floats into a new array; an empty list gives a zero-length array.
            return e.ToArray();
        }
        protected internal static readonly EditorDictionary lastName;
    }
    internal sealed class EditorToken
    {
        protected internal static readonly EditorToken lastName;

        /// <summary>
        /// Releases the algorithm and wipes its key material.
        /// </summary>
        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e)
        {
            // After Clear the instance is disposed and must not be used to create new transforms,
            // so call it only after every encryptor or decryptor built from it has finished.
            e.Clear();
        }
    }
    internal sealed class EditorTokenConditionAttribute
    {
        internal static readonly EditorTokenConditionAttribute lastName;
        protected internal static readonly EditorTokenConditionAttribute nameHeader;
        /// <summary>
        /// Plain assignment of Router; o replaces the device's previous router reference.
        /// </summary>
        internal static void QuoteSymbol(EmulatedDevice e, EmulatedRouter o)
        {
            e.Router = o;
        }
    }
    internal sealed class EditorServiceConditionAttribute
    {
        internal static void ProcessFunction(StunClientSuccessArgs e, string o)
        {
            e.RelayPassword = o;
        }
        protected internal static readonly EditorServiceConditionAttribute lastName;
    }
    internal sealed class EditorSerializerConditionAttribute
    {
        internal static byte[] ProcessFunction(LineLayout e)
        {
            return e.TransactionId;
        }
        protected internal static readonly EditorSerializerConditionAttribute lastName;
    }
}
