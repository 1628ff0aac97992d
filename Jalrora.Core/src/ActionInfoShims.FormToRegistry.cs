/*
 * Holds many small static shims, each in its own class with one ProcessFunction that performs a
 * single step. The steps are a hard cast from object, an as-cast from object, unboxing to int or
 * uint, allocating an array of a given length, reading an array's length as nuint, returning a
 * type's RuntimeTypeHandle, clearing a nullable passed by ref, or forwarding arguments to a static
 * MethodAttribute method. No shim keeps state or calls another shim, so they can be called in any
 * order. Several pairs apply the same type through both styles of cast, and those pairs differ
 * only in failure: hard casts throw InvalidCastException on a mismatch, while as-casts return
 * null.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace Jalrora.Core;

/// <summary>
/// StandardModule marks the class as a Visual Basic module, so Visual Basic callers can reach
/// ProcessFunction without naming the class. C# callers still qualify it with the class name.
/// </summary>
[StandardModule]
internal sealed class FormStreamActionInfo
{
    internal static FileLoader ProcessFunction(object e)
    {
        // The as operator never throws here. A null e and an object that is neither FileLoader nor
        // derived from it both yield null, so callers must test the result rather than catch an
        // exception.
        return e as FileLoader;
    }
}

[StandardModule]
internal sealed class FormTokenActionInfo
{
    /// <summary>
    /// Hard conversion. A null e passes through as null, but any other object that is not exactly
    /// this constructed generic type throws InvalidCastException. A Callback of a different type
    /// argument does not convert.
    /// </summary>
    internal static Callback<Options> ProcessFunction(object e)
    {
        return (Callback<Options>)e;
    }
}

[StandardModule]
internal sealed class FormTreeActionInfo
{
    internal static Callback<ReferenceTree> ProcessFunction(object e)
    {
        // This is a hard cast: null returns null, and any object that is not this exact Callback
        // construction throws InvalidCastException, for example a Callback built over another
        // argument.
        return (Callback<ReferenceTree>)e;
    }
}

[StandardModule]
internal sealed class FunctionCollectionActionInfo
{
    internal static IconHelper<SignallingClient, ProcessTree> ProcessFunction(object e)
    {
        // Both type arguments must match for the cast to succeed. An IconHelper with
        // SignallingClient and a different second argument throws InvalidCastException, as does
        // any unrelated object, while null passes through.
        return (IconHelper<SignallingClient, ProcessTree>)e;
    }
}

[StandardModule]
internal sealed class FunctionConverterActionInfo
{
    internal static bool ProcessFunction(MethodAttribute e, uint o)
    {
        // Passes e and o unchanged to MethodAttribute.QuoteSymbol and returns its bool. Whatever
        // that method does with a null e or any value of o applies here as well.
        return MethodAttribute.QuoteSymbol(e, o);
    }
}

[StandardModule]
internal sealed class FunctionEditorActionInfo
{
    internal static ComponentList[] ProcessFunction(int e)
    {
        // Allocates an array of length e in which every slot holds ComponentList's default value.
        // A length of 0 gives an empty array, and a negative e throws OverflowException before
        // anything is allocated.
        return new ComponentList[e];
    }
}

[StandardModule]
internal sealed class FunctionEventArgsActionInfo
{
    internal static Callback<ProcessManager> ProcessFunction(object e)
    {
        return (Callback<ProcessManager>)e;
    }
}

[StandardModule]
internal sealed class FunctionHelperActionInfo
{
    internal static MethodAttribute ProcessFunction(uint e)
    {
        // Forwards the uint to the one-argument MethodAttribute.ProcessFunction overload.
        // MenuLoaderActionInfo reaches a different overload of the same name, which takes a
        // MethodAttribute and an int.
        return MethodAttribute.ProcessFunction(e);
    }
}

[StandardModule]
internal sealed class FunctionInfoActionInfo
{
    internal static nuint ProcessFunction(AssemblyEditor[] e)
    {
        // Reads LongLength, a long, and converts it to nuint under checked arithmetic. A
        // three-element array gives 3 and an empty array gives 0. A null e throws
        // NullReferenceException on the LongLength read, before any conversion happens.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class FunctionLoaderActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // Returns XmlFileScope's runtime handle without needing an instance. Callers can compare
        // the handle or turn it back into a Type with Type.GetTypeFromHandle.
        return typeof(XmlFileScope).TypeHandle;
    }
}

[StandardModule]
internal sealed class FunctionOptionsActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ProcessLayout).TypeHandle;
    }
}

[StandardModule]
internal sealed class FunctionServiceActionInfo
{
    internal static Asn1Element[] ProcessFunction(int e)
    {
        // Each call creates a fresh Asn1Element array, so two calls with the same length never
        // share storage.
        return new Asn1Element[e];
    }
}

[StandardModule]
internal sealed class FunctionSetActionInfo
{
    internal static nuint ProcessFunction(SubscribedClient[] e)
    {
        // Elements are never inspected, so null SubscribedClient slots still count toward the
        // result.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class FunctionStreamActionInfo
{
    internal static uint[] ProcessFunction(int e)
    {
        // uint elements start at zero, so an array of length 4 holds 0, 0, 0, 0 until the caller
        // fills it.
        return new uint[e];
    }
}

[StandardModule]
internal sealed class FunctionTreeActionInfo
{
    internal static FileEventArgs ProcessFunction(object e)
    {
        // An object of a class derived from FileEventArgs is returned as itself, typed as
        // FileEventArgs. Anything else, and null, yields null.
        return e as FileEventArgs;
    }
}

[StandardModule]
internal sealed class GroupEventArgsActionInfo
{
    internal static AllocateRequest ProcessFunction(object e)
    {
        // A null result does not tell the caller whether e was null or of another type, because
        // both cases return null.
        return e as AllocateRequest;
    }
}

[StandardModule]
internal sealed class GroupInfoActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // Only the handle is returned; no DiskLoader instance is created.
        return typeof(DiskLoader).TypeHandle;
    }
}

[StandardModule]
internal sealed class GroupListActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // PartitionService appears twice in this file: here as a type handle, and in
        // LineInvokerActionInfo as an as-cast target.
        return typeof(PartitionService).TypeHandle;
    }
}

[StandardModule]
internal sealed class GroupManagerActionInfo
{
    internal static nuint ProcessFunction(Guid[] e)
    {
        // Guid is a value type, so no slot can be null and every slot counts. An array of 16 Guids
        // gives 16.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class GroupOptionsActionInfo
{
    internal static nuint ProcessFunction(System.Net.NetworkInformation.NetworkInterface[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class GroupProviderActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // typeof(object) yields the handle of the root type that every reference type derives
        // from. The handle says nothing about any particular instance.
        return typeof(object).TypeHandle;
    }
}

[StandardModule]
internal sealed class GroupQueueActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ContextType).TypeHandle;
    }
}

[StandardModule]
internal sealed class GroupScopeActionInfo
{
    internal static StubResolver ProcessFunction(object e)
    {
        // This hard cast is unrelated to MenuTokenActionInfo, which reads the length of a
        // StubResolver array rather than converting a single object.
        return (StubResolver)e;
    }
}

[StandardModule]
internal sealed class GroupStreamActionInfo
{
    internal static NodeTable ProcessFunction(object e)
    {
        // MemoryInfoActionInfo converts to the same NodeTable type with a hard cast. The two shims
        // differ only in returning null here versus throwing InvalidCastException there when e is
        // not a NodeTable.
        return e as NodeTable;
    }
}

[StandardModule]
internal sealed class IconFactoryActionInfo
{
    internal static XmlFileDictionary ProcessFunction(object e)
    {
        return (XmlFileDictionary)e;
    }
}

[StandardModule]
internal sealed class IconHelperActionInfo
{
    internal static nuint ProcessFunction(SctpChunk[] e)
    {
        // A null e throws NullReferenceException on the LongLength read. An array whose slots are
        // all unset still reports its full length.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class IconInfoActionInfo
{
    internal static ActivatorInvoker[] ProcessFunction(int e)
    {
        // Reading an element before storing one gives ActivatorInvoker's default value, not a
        // constructed object.
        return new ActivatorInvoker[e];
    }
}

[StandardModule]
internal sealed class IconResolverActionInfo
{
    internal static EditorAttribute ProcessFunction(object e)
    {
        return (EditorAttribute)e;
    }
}

[StandardModule]
internal sealed class IconTokenActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(PcitureDesigner).TypeHandle;
    }
}

[StandardModule]
internal sealed class IconTreeActionInfo
{
    internal static BindArgs ProcessFunction(object e)
    {
        return (BindArgs)e;
    }
}

[StandardModule]
internal sealed class ImageCollectionActionInfo
{
    internal static RtcpByePacket ProcessFunction(object e)
    {
        return e as RtcpByePacket;
    }
}

[StandardModule]
internal sealed class ImageConverterActionInfo
{
    internal static Callback<ActionInvoker> ProcessFunction(object e)
    {
        return (Callback<ActionInvoker>)e;
    }
}

[StandardModule]
internal sealed class ImageInvokerActionInfo
{
    internal static bool ProcessFunction(MethodAttribute e, MethodAttribute o)
    {
        // Forwards both MethodAttribute values to the two-argument GenerateFile overload, which
        // returns bool. ReferenceLoaderActionInfo reaches a different GenerateFile overload that
        // takes a uint and returns a uint.
        return MethodAttribute.GenerateFile(e, o);
    }
}

[StandardModule]
internal sealed class ImageLoaderActionInfo
{
    internal static nuint ProcessFunction(CandidatePair[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class ImageOptionsActionInfo
{
    internal static Context ProcessFunction(object e)
    {
        return e as Context;
    }
}

[StandardModule]
internal sealed class ImageResolverActionInfo
{
    internal static nuint ProcessFunction(CommandQueue[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class ImageTreeActionInfo
{
    internal static GroupInvoker ProcessFunction(object e)
    {
        return (GroupInvoker)e;
    }
}

[StandardModule]
internal sealed class ImageTypeActionInfo
{
    internal static Callback<FormSet> ProcessFunction(object e)
    {
        return (Callback<FormSet>)e;
    }
}

[StandardModule]
internal sealed class LineCollectionActionInfo
{
    internal static Callback<XmlFileCollection> ProcessFunction(object e)
    {
        return (Callback<XmlFileCollection>)e;
    }
}

[StandardModule]
internal sealed class LineContextActionInfo
{
    internal static AssemblyTree ProcessFunction(object e)
    {
        // PaneSiteActionInfo returns the handle of this same AssemblyTree type.
        return e as AssemblyTree;
    }
}

[StandardModule]
internal sealed class LineConverterActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // PackageFactoryActionInfo hard-casts objects to this same MenuToken type.
        return typeof(MenuToken).TypeHandle;
    }
}

[StandardModule]
internal sealed class LineFactoryActionInfo
{
    internal static nuint ProcessFunction(PaneDesigner[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class LineInfoActionInfo
{
    internal static System.Reflection.FieldInfo ProcessFunction(object e)
    {
        // FieldInfo is abstract, so any concrete field object is returned typed as FieldInfo.
        // Other reflection members, such as a PropertyInfo, yield null.
        return e as System.Reflection.FieldInfo;
    }
}

[StandardModule]
internal sealed class LineInvokerActionInfo
{
    internal static PartitionService ProcessFunction(object e)
    {
        return e as PartitionService;
    }
}

[StandardModule]
internal sealed class LineLayoutActionInfo
{
    internal static IconHelper<SignallingClient, AssemblyStack> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, AssemblyStack>)e;
    }
}

[StandardModule]
internal sealed class LineOptionsActionInfo
{
    internal static nuint ProcessFunction(VALMEBEX.WebSync.Message[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class LineTypeActionInfo
{
    internal static MethodAttribute ProcessFunction(MethodAttribute e, MethodAttribute o)
    {
        // Forwards to QuoteDockingPane and returns its MethodAttribute result. Whether that result
        // is e, o or a new value is decided inside MethodAttribute, not here.
        return MethodAttribute.QuoteDockingPane(e, o);
    }
}

[StandardModule]
internal sealed class MemoryInfoActionInfo
{
    internal static NodeTable ProcessFunction(object e)
    {
        // This is the hard-cast counterpart of GroupStreamActionInfo. A null e still passes
        // through, but an object that is not a NodeTable throws instead of returning null.
        return (NodeTable)e;
    }
}

[StandardModule]
internal sealed class MemoryLayoutActionInfo
{
    internal static Callback<PackageTable> ProcessFunction(object e)
    {
        return (Callback<PackageTable>)e;
    }
}

[StandardModule]
internal sealed class MemoryQueueActionInfo
{
    internal static Callback<DiskDictionary> ProcessFunction(object e)
    {
        return (Callback<DiskDictionary>)e;
    }
}

[StandardModule]
internal sealed class MemoryTokenActionInfo
{
    internal static MemoryType ProcessFunction(object e)
    {
        return (MemoryType)e;
    }
}

[StandardModule]
internal sealed class MemoryTypeActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // PartitionSiteActionInfo hard-casts objects to this same AddinContext type.
        return typeof(AddinContext).TypeHandle;
    }
}

[StandardModule]
internal sealed class MenuContextActionInfo
{
    internal static nuint ProcessFunction(QueuedRequest[] e)
    {
        // ReferenceOptionsActionInfo allocates QueuedRequest arrays. Passing a fresh one of length
        // n here returns n even though all of its slots are still null.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class MenuConverterActionInfo
{
    internal static SctpUnrecognizedChunkTypeCause[] ProcessFunction(int e)
    {
        return new SctpUnrecognizedChunkTypeCause[e];
    }
}

[StandardModule]
internal sealed class MenuInvokerConditionAttribute
{
    internal static int[] ProcessFunction(int e)
    {
        // An e of 0 gives an empty array, and an e of -1 throws OverflowException.
        return new int[e];
    }
}

[StandardModule]
internal sealed class MenuItemLayoutActionInfo
{
    internal static ConnectionToken ProcessFunction(object e)
    {
        return (ConnectionToken)e;
    }
}

[StandardModule]
internal sealed class MenuItemTableActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ToolbarProvider).TypeHandle;
    }
}

[StandardModule]
internal sealed class MenuLoaderActionInfo
{
    internal static MethodAttribute ProcessFunction(MethodAttribute e, int o)
    {
        // Forwards to the MethodAttribute.ProcessFunction overload that takes a MethodAttribute
        // and an int, returning its result unchanged.
        return MethodAttribute.ProcessFunction(e, o);
    }
}

[StandardModule]
internal sealed class MenuQueueActionInfo
{
    internal static DialogManager ProcessFunction(object e)
    {
        return (DialogManager)e;
    }
}

[StandardModule]
internal sealed class MenuSerializerActionInfo
{
    internal static System.Security.SecurityException ProcessFunction(object e)
    {
        // Exceptions derived from SecurityException are returned as themselves, and any other
        // exception yields null. This lets a caller test an exception's kind without a catch
        // filter.
        return e as System.Security.SecurityException;
    }
}

[StandardModule]
internal sealed class MenuStackActionInfo
{
    internal static ConferenceLink ProcessFunction(object e)
    {
        return (ConferenceLink)e;
    }
}

[StandardModule]
internal sealed class MenuTokenActionInfo
{
    internal static nuint ProcessFunction(StubResolver[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class MethodConverterActionInfo
{
    internal static System.Net.WebException ProcessFunction(object e)
    {
        // Any other exception type passed in, such as an IOException, yields null rather than
        // throwing.
        return e as System.Net.WebException;
    }
}

[StandardModule]
internal sealed class MethodInvokerActionInfo
{
    internal static nuint ProcessFunction(TurnServer[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class MethodProviderActionInfo
{
    internal static void ProcessFunction(ref int? e)
    {
        // Assigns null through the reference, so the caller's own int? variable ends with HasValue
        // false. Its previous value is discarded and is not returned.
        e = null;
    }
}

[StandardModule]
internal sealed class MethodSettingsActionInfo
{
    internal static StoreAttribute[] ProcessFunction(int e)
    {
        return new StoreAttribute[e];
    }
}

[StandardModule]
internal sealed class MethodSiteActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(PluginHelper).TypeHandle;
    }
}

[StandardModule]
internal sealed class NetworkCollectionActionInfo
{
    /// <summary>
    /// Callback&lt;Exception&gt; does not match a Callback of a more derived exception type.
    /// Class generics are invariant, so that case throws InvalidCastException.
    /// </summary>
    internal static Callback<Exception> ProcessFunction(object e)
    {
        return (Callback<Exception>)e;
    }
}

[StandardModule]
internal sealed class NetworkConverterActionInfo
{
    internal static IconHelper<SignallingClient, ConditionQueue> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, ConditionQueue>)e;
    }
}

[StandardModule]
internal sealed class NetworkLoaderActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // PageDictionaryActionInfo hard-casts objects to this same ComponentSerializer type.
        return typeof(ComponentSerializer).TypeHandle;
    }
}

[StandardModule]
internal sealed class NetworkSiteActionInfo
{
    internal static nuint ProcessFunction(IceCandidate[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class NetworkStackActionInfo
{
    internal static IconHelper<QueueInfo, MenuItemToken> ProcessFunction(object e)
    {
        // Both type arguments here differ from the SignallingClient-first pattern of the other
        // IconHelper shims. An IconHelper whose first argument is SignallingClient therefore
        // throws InvalidCastException here.
        return (IconHelper<QueueInfo, MenuItemToken>)e;
    }
}

[StandardModule]
internal sealed class NetworkStreamActionInfo
{
    internal static PeerReflexiveCandidate ProcessFunction(object e)
    {
        return e as PeerReflexiveCandidate;
    }
}

[StandardModule]
internal sealed class NetworkTableActionInfo
{
    internal static Asn1BooleanElement ProcessFunction(object e)
    {
        return (Asn1BooleanElement)e;
    }
}

[StandardModule]
internal sealed class NodeEventArgsActionInfo
{
    internal static System.Reflection.Emit.OpCode ProcessFunction(object e)
    {
        // OpCode is a struct, so this is an unboxing. A null e throws NullReferenceException, a
        // boxed value of any other type throws InvalidCastException, and the returned OpCode is a
        // copy of the boxed value.
        return (System.Reflection.Emit.OpCode)e;
    }
}

[StandardModule]
internal sealed class NodeFactoryActionInfo
{
    internal static XmlFileScope ProcessFunction(object e)
    {
        // FunctionLoaderActionInfo returns the runtime handle of this same XmlFileScope type.
        return e as XmlFileScope;
    }
}

[StandardModule]
internal sealed class NodeHelperActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ActivityInfo).TypeHandle;
    }
}

[StandardModule]
internal sealed class NodeInvokerActionInfo
{
    internal static SctpErrorCause[] ProcessFunction(int e)
    {
        return new SctpErrorCause[e];
    }
}

[StandardModule]
internal sealed class NodeLoaderActionInfo
{
    internal static nuint ProcessFunction(Org.BouncyCastle.Asn1.X509.X509CertificateStructure[] e)
    {
        // Counts the certificate structures in the array, not the bytes of any certificate.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class NodeSerializerActionInfo
{
    internal static RegistrySerializer ProcessFunction(object e)
    {
        return (RegistrySerializer)e;
    }
}

[StandardModule]
internal sealed class NodeServiceActionInfo
{
    internal static Callback<FunctionScope> ProcessFunction(object e)
    {
        return (Callback<FunctionScope>)e;
    }
}

[StandardModule]
internal sealed class NodeSiteActionInfo
{
    internal static PcitureTree ProcessFunction(object e)
    {
        return (PcitureTree)e;
    }
}

[StandardModule]
internal sealed class NodeTableActionInfo
{
    internal static MenuLoader ProcessFunction(object e)
    {
        // RegistryListActionInfo hard-casts to the same MenuLoader type. That shim throws where
        // this one returns null.
        return e as MenuLoader;
    }
}

[StandardModule]
internal sealed class NodeTypeActionInfo
{
    internal static VectorStream ProcessFunction(object e)
    {
        return e as VectorStream;
    }
}

[StandardModule]
internal sealed class OptionsActionInfo
{
    internal static SctpInitAckChunk ProcessFunction(object e)
    {
        return (SctpInitAckChunk)e;
    }
}

[StandardModule]
internal sealed class OptionsAttributeActionInfo
{
    internal static void ProcessFunction(ref double? e)
    {
        // After the call, reading e.Value in the caller throws InvalidOperationException, because
        // the nullable no longer holds a value.
        e = null;
    }
}

[StandardModule]
internal sealed class OptionsInvokerActionInfo
{
    internal static nuint ProcessFunction(VectorAttribute[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class OptionsListActionInfo
{
    internal static Callback<PartitionCollection> ProcessFunction(object e)
    {
        return (Callback<PartitionCollection>)e;
    }
}

[StandardModule]
internal sealed class OptionsManagerActionInfo
{
    internal static Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm ProcessFunction(object e)
    {
        return (Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm)e;
    }
}

[StandardModule]
internal sealed class OptionsProviderActionInfo
{
    internal static ViewDictionary ProcessFunction(object e)
    {
        return (ViewDictionary)e;
    }
}

[StandardModule]
internal sealed class OptionsResolverActionInfo
{
    internal static ComponentQueue ProcessFunction(object e)
    {
        return (ComponentQueue)e;
    }
}

[StandardModule]
internal sealed class OptionsServiceActionInfo
{
    internal static Asn1SequenceElement ProcessFunction(object e)
    {
        return e as Asn1SequenceElement;
    }
}

[StandardModule]
internal sealed class OptionsSettingsActionInfo
{
    internal static nuint ProcessFunction(TimeSpan[] e)
    {
        // TimeSpan is a value type, so an array of two TimeSpan.Zero entries still gives 2.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class OptionsTableActionInfo
{
    internal static System.Reflection.ConstructorInfo ProcessFunction(object e)
    {
        // A MethodInfo passed as e throws InvalidCastException, even though MethodInfo and
        // ConstructorInfo share MethodBase as a base class.
        return (System.Reflection.ConstructorInfo)e;
    }
}

[StandardModule]
internal sealed class OptionsTreeActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // Returns the handle of the base class shared by delegate types, not the handle of any
        // concrete delegate type.
        return typeof(MulticastDelegate).TypeHandle;
    }
}

[StandardModule]
internal sealed class OutlineActionInfo
{
    internal static RelayedCandidate ProcessFunction(object e)
    {
        return (RelayedCandidate)e;
    }
}

[StandardModule]
internal sealed class OutlineCollectionActionInfo
{
    internal static nuint ProcessFunction(TransportAddress[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class OutlineDesignerActionInfo
{
    internal static BindingRequest ProcessFunction(object e)
    {
        return e as BindingRequest;
    }
}

[StandardModule]
internal sealed class OutlineEventArgsActionInfo
{
    internal static CandidatePair ProcessFunction(object e)
    {
        // ImageLoaderActionInfo measures arrays of this same CandidatePair type.
        return e as CandidatePair;
    }
}

[StandardModule]
internal sealed class OutlineInfoActionInfo
{
    internal static AssistantEditor ProcessFunction(object e)
    {
        return e as AssistantEditor;
    }
}

[StandardModule]
internal sealed class OutlineListActionInfo
{
    internal static Callback<ConnectSuccessArgs> ProcessFunction(object e)
    {
        return (Callback<ConnectSuccessArgs>)e;
    }
}

[StandardModule]
internal sealed class OutlineLoaderActionInfo
{
    internal static Callback<XmlFileSerializer> ProcessFunction(object e)
    {
        return (Callback<XmlFileSerializer>)e;
    }
}

[StandardModule]
internal sealed class OutlineOptionsActionInfo
{
    internal static RtcpTransportFeedbackPacket ProcessFunction(object e)
    {
        return e as RtcpTransportFeedbackPacket;
    }
}

[StandardModule]
internal sealed class OutlineResolverActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ProcessSettings).TypeHandle;
    }
}

[StandardModule]
internal sealed class OutlineSerializerActionInfo
{
    internal static TreeNodeToken ProcessFunction(object e)
    {
        // PackageHelperActionInfo hard-casts to the same TreeNodeToken type and throws where this
        // one returns null.
        return e as TreeNodeToken;
    }
}

[StandardModule]
internal sealed class OutlineTableActionInfo
{
    internal static RegistryResolver ProcessFunction(object e)
    {
        return (RegistryResolver)e;
    }
}

[StandardModule]
internal sealed class OutlineTokenActionInfo
{
    internal static BuilderAttribute ProcessFunction(object e)
    {
        return (BuilderAttribute)e;
    }
}

[StandardModule]
internal sealed class PackageAttributeActionInfo
{
    internal static nuint ProcessFunction(ControlInvoker[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class PackageFactoryActionInfo
{
    internal static MenuToken ProcessFunction(object e)
    {
        return (MenuToken)e;
    }
}

[StandardModule]
internal sealed class PackageHelperActionInfo
{
    internal static TreeNodeToken ProcessFunction(object e)
    {
        // This is the throwing counterpart of OutlineSerializerActionInfo. Null still passes
        // through.
        return (TreeNodeToken)e;
    }
}

[StandardModule]
internal sealed class PackageLayoutActionInfo
{
    internal static DeploymentManager ProcessFunction(object e)
    {
        return e as DeploymentManager;
    }
}

[StandardModule]
internal sealed class PackageResolverActionInfo
{
    internal static SctpInitChunk ProcessFunction(object e)
    {
        return (SctpInitChunk)e;
    }
}

[StandardModule]
internal sealed class PackageScopeActionInfo
{
    internal static DisconnectArgs ProcessFunction(object e)
    {
        return (DisconnectArgs)e;
    }
}

[StandardModule]
internal sealed class PackageSettingsActionInfo
{
    internal static OptionsAttribute ProcessFunction(object e)
    {
        return (OptionsAttribute)e;
    }
}

[StandardModule]
internal sealed class PageDictionaryActionInfo
{
    internal static ComponentSerializer ProcessFunction(object e)
    {
        return (ComponentSerializer)e;
    }
}

[StandardModule]
internal sealed class PageInvokerActionInfo
{
    internal static nuint ProcessFunction(BuilderToken[] e)
    {
        // Arrays allocated by ReferenceProviderActionInfo can be measured here; a fresh array of
        // length 7 gives 7.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class PageScopeActionInfo
{
    internal static PcitureDesigner ProcessFunction(object e)
    {
        // IconTokenActionInfo returns the runtime handle of this same PcitureDesigner type.
        return (PcitureDesigner)e;
    }
}

[StandardModule]
internal sealed class PageSetActionInfo
{
    internal static IconHelper<SignallingClient, ConfigLoader> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, ConfigLoader>)e;
    }
}

[StandardModule]
internal sealed class PageSettingsActionInfo
{
    internal static PartitionFactory ProcessFunction(object e)
    {
        return e as PartitionFactory;
    }
}

[StandardModule]
internal sealed class PaneDesignerActionInfo
{
    internal static nuint ProcessFunction(HostCandidate[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class PaneDictionaryActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ServerManager).TypeHandle;
    }
}

[StandardModule]
internal sealed class PaneEditorActionInfo
{
    internal static BitmapSettings[] ProcessFunction(int e)
    {
        return new BitmapSettings[e];
    }
}

[StandardModule]
internal sealed class PaneLayoutActionInfo
{
    internal static ComponentDictionary ProcessFunction(object e)
    {
        return e as ComponentDictionary;
    }
}

[StandardModule]
internal sealed class PaneProviderActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // Returns the handle of the class that holds the predefined OpCode fields. This is not the
        // handle of OpCode itself, which NodeEventArgsActionInfo unboxes.
        return typeof(System.Reflection.Emit.OpCodes).TypeHandle;
    }
}

[StandardModule]
internal sealed class PaneSerializerActionInfo
{
    internal static LineContext ProcessFunction(object e)
    {
        return e as LineContext;
    }
}

[StandardModule]
internal sealed class PaneSiteActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(AssemblyTree).TypeHandle;
    }
}

[StandardModule]
internal sealed class PaneStackActionInfo
{
    internal static Callback<DriveScope> ProcessFunction(object e)
    {
        return (Callback<DriveScope>)e;
    }
}

[StandardModule]
internal sealed class PaneTableActionInfo
{
    internal static RtcpAppPacket ProcessFunction(object e)
    {
        return e as RtcpAppPacket;
    }
}

[StandardModule]
internal sealed class PartitionActionInfo
{
    internal static nuint ProcessFunction(DockingPaneList[] e)
    {
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class PartitionConverterActionInfo
{
    internal static RtcpPacket[] ProcessFunction(int e)
    {
        // A length of 0 is allowed and gives an empty array that callers can still enumerate.
        return new RtcpPacket[e];
    }
}

[StandardModule]
internal sealed class PartitionDesignerActionInfo
{
    internal static DriveLayout ProcessFunction(object e)
    {
        return (DriveLayout)e;
    }
}

[StandardModule]
internal sealed class PartitionHelperActionInfo
{
    internal static Callback<Resource> ProcessFunction(object e)
    {
        return (Callback<Resource>)e;
    }
}

[StandardModule]
internal sealed class PartitionInvokerActionInfo
{
    internal static Callback<PartitionLayout> ProcessFunction(object e)
    {
        return (Callback<PartitionLayout>)e;
    }
}

[StandardModule]
internal sealed class PartitionScopeActionInfo
{
    internal static SelectionLoader ProcessFunction(object e)
    {
        return (SelectionLoader)e;
    }
}

[StandardModule]
internal sealed class PartitionSiteActionInfo
{
    internal static AddinContext ProcessFunction(object e)
    {
        // MemoryTypeActionInfo returns the runtime handle of this same AddinContext type.
        return (AddinContext)e;
    }
}

[StandardModule]
internal sealed class PartitionStackActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(PaneDictionary).TypeHandle;
    }
}

[StandardModule]
internal sealed class PartitionTypeActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ComponentEditor).TypeHandle;
    }
}

[StandardModule]
internal sealed class PathAttributeActionInfo
{
    internal static TreeNodeDictionary ProcessFunction(object e)
    {
        return (TreeNodeDictionary)e;
    }
}

[StandardModule]
internal sealed class PathConverterActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(PartitionScope).TypeHandle;
    }
}

[StandardModule]
internal sealed class PathLayoutActionInfo
{
    internal static void ProcessFunction(ref long? e)
    {
        // Clears a nullable in the same way as the int? and double? shims: a caller's long?
        // holding 42 comes back without a value.
        e = null;
    }
}

[StandardModule]
internal sealed class PathListActionInfo
{
    internal static WindowInfo ProcessFunction(object e)
    {
        return (WindowInfo)e;
    }
}

[StandardModule]
internal sealed class PathLoaderActionInfo
{
    internal static nuint ProcessFunction(EmulatedDatagramSocket[] e)
    {
        // Arrays made by ProcessResolverActionInfo can be measured here; a fresh array of length 5
        // gives 5.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class PathQueueActionInfo
{
    internal static IconHelper<SignallingClient, WindowSite> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, WindowSite>)e;
    }
}

[StandardModule]
internal sealed class PathSettingsActionInfo
{
    /// <summary>
    /// The type argument is an array type. The object must be a Callback of ResourceEditor[]
    /// exactly. Array covariance does not extend to the generic argument, so a Callback over an
    /// array of a derived element type throws.
    /// </summary>
    internal static Callback<ResourceEditor[]> ProcessFunction(object e)
    {
        return (Callback<ResourceEditor[]>)e;
    }
}

[StandardModule]
internal sealed class PcitureContextActionInfo
{
    internal static Outline ProcessFunction(object e)
    {
        return (Outline)e;
    }
}

[StandardModule]
internal sealed class PcitureDesignerActionInfo
{
    internal static IconHelper<SignallingClient, ControlType> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, ControlType>)e;
    }
}

[StandardModule]
internal sealed class PcitureEditorActionInfo
{
    internal static System.Reflection.Emit.OpCode[] ProcessFunction(int e)
    {
        // OpCode is a struct, so each slot holds a default OpCode rather than null.
        return new System.Reflection.Emit.OpCode[e];
    }
}

[StandardModule]
internal sealed class PcitureLayoutActionInfo
{
    internal static ToolboxTable ProcessFunction(object e)
    {
        return (ToolboxTable)e;
    }
}

[StandardModule]
internal sealed class PcitureSerializerActionInfo
{
    internal static IconHelper<SignallingClient, CommandDictionary> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, CommandDictionary>)e;
    }
}

[StandardModule]
internal sealed class PluginAttributeConditionAttribute
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ConditionAttribute).TypeHandle;
    }
}

[StandardModule]
internal sealed class PluginEventArgsActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(DirectoryEditor).TypeHandle;
    }
}

[StandardModule]
internal sealed class PluginHelperActionInfo
{
    internal static OutlineTable ProcessFunction(object e)
    {
        return e as OutlineTable;
    }
}

[StandardModule]
internal sealed class PluginLayoutActionInfo
{
    internal static BookmarkEventArgs ProcessFunction(object e)
    {
        return e as BookmarkEventArgs;
    }
}

[StandardModule]
internal sealed class PluginManagerActionInfo
{
    internal static ConditionSite ProcessFunction(object e)
    {
        return e as ConditionSite;
    }
}

[StandardModule]
internal sealed class PluginOptionsActionInfo
{
    internal static SctpDataChunk ProcessFunction(object e)
    {
        return (SctpDataChunk)e;
    }
}

[StandardModule]
internal sealed class PluginSetActionInfo
{
    internal static Asn1IntegerElement ProcessFunction(object e)
    {
        // QueueStreamActionInfo converts to the same Asn1IntegerElement type with as, returning
        // null where this shim throws.
        return (Asn1IntegerElement)e;
    }
}

[StandardModule]
internal sealed class PluginTableActionInfo
{
    internal static Callback<MethodSite> ProcessFunction(object e)
    {
        return (Callback<MethodSite>)e;
    }
}

[StandardModule]
internal sealed class PluginTokenActionInfo
{
    internal static IconHelper<SignallingClient, CommandService> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, CommandService>)e;
    }
}

[StandardModule]
internal sealed class ProcessFactoryActionInfo
{
    internal static MemoryAttribute ProcessFunction(object e)
    {
        return e as MemoryAttribute;
    }
}

[StandardModule]
internal sealed class ProcessQueueActionInfo
{
    internal static DockingPaneType ProcessFunction(object e)
    {
        return e as DockingPaneType;
    }
}

[StandardModule]
internal sealed class ProcessResolverActionInfo
{
    internal static EmulatedDatagramSocket[] ProcessFunction(int e)
    {
        // The array is sized, but the call constructs no EmulatedDatagramSocket instances; every
        // slot holds the type's default value.
        return new EmulatedDatagramSocket[e];
    }
}

[StandardModule]
internal sealed class ProjectActionInfo
{
    internal static SctpGapAckBlock[] ProcessFunction(int e)
    {
        return new SctpGapAckBlock[e];
    }
}

[StandardModule]
internal sealed class ProjectDesignerActionInfo
{
    internal static Callback<ProcessProvider> ProcessFunction(object e)
    {
        return (Callback<ProcessProvider>)e;
    }
}

[StandardModule]
internal sealed class ProjectEventArgsActionInfo
{
    internal static int ProcessFunction(object e)
    {
        // e must be a boxed int. A null e throws NullReferenceException, and a boxed long, even
        // 5L, throws InvalidCastException, so callers holding other numeric types must convert
        // before boxing.
        return (int)e;
    }
}

[StandardModule]
internal sealed class ProjectInvokerActionInfo
{
    internal static Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction(object e)
    {
        // Both the key and value type arguments must match exactly. A dictionary's comparer does
        // not affect the cast, but a string-keyed dictionary with any other value type throws
        // InvalidCastException.
        return (Dictionary<string, VALMEBEX.WebSync.Record>)e;
    }
}

[StandardModule]
internal sealed class ProjectLayoutActionInfo
{
    internal static TcpHostCandidate ProcessFunction(object e)
    {
        return e as TcpHostCandidate;
    }
}

[StandardModule]
internal sealed class ProjectTokenActionInfo
{
    internal static RtcpPayloadSpecificFeedbackPacket ProcessFunction(object e)
    {
        return e as RtcpPayloadSpecificFeedbackPacket;
    }
}

[StandardModule]
internal sealed class ProjectTypeActionInfo
{
    internal static nuint ProcessFunction(bool[] e)
    {
        // Counts elements regardless of their values, so {true, false, false} gives 3.
        return checked((nuint)e.LongLength);
    }
}

[StandardModule]
internal sealed class QueueActionInfo
{
    internal static ServerInvoker ProcessFunction(object e)
    {
        return e as ServerInvoker;
    }
}

[StandardModule]
internal sealed class QueueCollectionActionInfo
{
    internal static BitmapConverter ProcessFunction(object e)
    {
        return (BitmapConverter)e;
    }
}

[StandardModule]
internal sealed class QueueFactoryActionInfo
{
    internal static Callback<StreamDictionary> ProcessFunction(object e)
    {
        return (Callback<StreamDictionary>)e;
    }
}

[StandardModule]
internal sealed class QueueProviderActionInfo
{
    internal static uint ProcessFunction(object e)
    {
        // Unboxes a uint. A null e throws NullReferenceException, and a boxed long or double
        // throws InvalidCastException.
        return (uint)e;
    }
}

[StandardModule]
internal sealed class QueueSettingsActionInfo
{
    internal static Callback<ImageScope> ProcessFunction(object e)
    {
        return (Callback<ImageScope>)e;
    }
}

[StandardModule]
internal sealed class QueueStreamActionInfo
{
    internal static Asn1IntegerElement ProcessFunction(object e)
    {
        // This is the non-throwing counterpart of PluginSetActionInfo: a mismatch or a null e
        // yields null.
        return e as Asn1IntegerElement;
    }
}

[StandardModule]
internal sealed class QueueTreeActionInfo
{
    internal static ReferenceInfo ProcessFunction(object e)
    {
        return (ReferenceInfo)e;
    }
}

[StandardModule]
internal sealed class ReferenceCollectionActionInfo
{
    internal static IconHelper<SignallingClient, ProjectLoader> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, ProjectLoader>)e;
    }
}

[StandardModule]
internal sealed class ReferenceEventArgsActionInfo
{
    internal static BindingResponse ProcessFunction(object e)
    {
        return e as BindingResponse;
    }
}

[StandardModule]
internal sealed class ReferenceLoaderActionInfo
{
    internal static uint ProcessFunction(MethodAttribute e, uint o)
    {
        // This GenerateFile overload takes and returns a uint, unlike the bool-returning
        // two-MethodAttribute overload used by ImageInvokerActionInfo.
        return MethodAttribute.GenerateFile(e, o);
    }
}

[StandardModule]
internal sealed class ReferenceOptionsActionInfo
{
    /// <summary>
    /// QueuedRequest slots start as null. Callers must fill every index before reading it.
    /// </summary>
    internal static QueuedRequest[] ProcessFunction(int e)
    {
        return new QueuedRequest[e];
    }
}

[StandardModule]
internal sealed class ReferenceProviderActionInfo
{
    internal static BuilderToken[] ProcessFunction(int e)
    {
        // Arrays from here can be measured with PageInvokerActionInfo, which reports the allocated
        // length whether or not the slots are filled.
        return new BuilderToken[e];
    }
}

[StandardModule]
internal sealed class ReferenceSetActionInfo
{
    internal static IconHelper<SignallingClient, ClientTable> ProcessFunction(object e)
    {
        return (IconHelper<SignallingClient, ClientTable>)e;
    }
}

[StandardModule]
internal sealed class ReferenceSettingsActionInfo
{
    internal static ConfigSite ProcessFunction(object e)
    {
        return (ConfigSite)e;
    }
}

[StandardModule]
internal sealed class ReferenceSiteActionInfo
{
    internal static RegistryLayout ProcessFunction(object e)
    {
        return (RegistryLayout)e;
    }
}

[StandardModule]
internal sealed class ReferenceTokenActionInfo
{
    internal static EmulatorEventArgs ProcessFunction(object e)
    {
        return (EmulatorEventArgs)e;
    }
}

[StandardModule]
internal sealed class ReferenceTreeActionInfo
{
    internal static Callback<TurnRequestEventArgs> ProcessFunction(object e)
    {
        return (Callback<TurnRequestEventArgs>)e;
    }
}

[StandardModule]
internal sealed class ReferenceTypeActionInfo
{
    internal static Callback<ContextTree> ProcessFunction(object e)
    {
        return (Callback<ContextTree>)e;
    }
}

[StandardModule]
internal sealed class RegistryFactoryActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        return typeof(ReferenceOptions).TypeHandle;
    }
}

[StandardModule]
internal sealed class RegistryListActionInfo
{
    internal static MenuLoader ProcessFunction(object e)
    {
        // This is the throwing counterpart of NodeTableActionInfo for the same MenuLoader type.
        return (MenuLoader)e;
    }
}

[StandardModule]
internal sealed class RegistryOptionsActionInfo
{
    internal static RuntimeTypeHandle ProcessFunction()
    {
        // As with the other handle shims, nothing here depends on any other shim in this file.
        return typeof(NodeSerializer).TypeHandle;
    }
}
