using System;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Crypto.Tls;

namespace Jalrora.Core
{
	/// <summary>
	/// Holder type with no instance members. Its only content is static readonly fields of its own
	/// type. This class declares no initializer and no static constructor, so both fields always
	/// stay null. Code reading them must treat null as the only possible value.
	/// </summary>
	internal sealed class StubInvokerConditionAttribute
	{
		/// <summary>
		/// Readonly and never assigned in this class, so it is always null.
		/// </summary>
		internal static readonly StubInvokerConditionAttribute lastName;

		/// <summary>
		/// Protected internal in a sealed class: no subclass can exist, so access reduces to
		/// internal.
		/// </summary>
		protected internal static readonly StubInvokerConditionAttribute nameHeader;
	}

	/// <summary>
	/// No instance members. The one static field is readonly with no initializer or static
	/// constructor, so it is always null.
	/// </summary>
	internal sealed class StubLayout
	{
		internal static readonly StubLayout lastName;
	}

	internal sealed class StubLayoutConditionAttribute
	{
		internal static readonly StubLayoutConditionAttribute lastName;
	}

	internal sealed class StubListConditionAttribute
	{
		/// <summary>
		/// Protected internal on a sealed type adds nothing beyond internal access, because the
		/// type cannot be derived from.
		/// </summary>
		protected internal static readonly StubListConditionAttribute lastName;
	}

	internal sealed class StubLoader
	{
		protected internal static readonly StubLoader lastName;
	}

	internal sealed class StubLoaderConditionAttribute
	{
		protected internal static readonly StubLoaderConditionAttribute lastName;
	}

	internal sealed class StubManagerConditionAttribute
	{
		protected internal static readonly StubManagerConditionAttribute lastName;
	}

	internal sealed class StubOptionsConditionAttribute
	{
		protected internal static readonly StubOptionsConditionAttribute lastName;
	}

	internal sealed class StubProviderConditionAttribute
	{
		protected internal static readonly StubProviderConditionAttribute lastName;
	}

	internal sealed class StubQueue
	{
		protected internal static readonly StubQueue lastName;

		internal static System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, int>.KeyCollection e)
		{
			return e.GetEnumerator();
		}
	}

	internal sealed class StubQueueConditionAttribute
	{
		protected internal static readonly StubQueueConditionAttribute lastName;
	}

	/// <summary>
	/// Both static readonly fields are never assigned in this class, so lastName and nameHeader are
	/// always null and always equal to each other.
	/// </summary>
	internal sealed class StubResolverConditionAttribute
	{
		internal static readonly StubResolverConditionAttribute lastName;

		protected internal static readonly StubResolverConditionAttribute nameHeader;
	}

	internal sealed class StubScope
	{
		protected internal static readonly StubScope lastName;
	}

	internal sealed class StubScopeConditionAttribute
	{
		protected internal static readonly StubScopeConditionAttribute lastName;
	}

	internal sealed class StubSerializer
	{
		internal static readonly StubSerializer lastName;
	}

	internal sealed class StubSerializerConditionAttribute
	{
		protected internal static readonly StubSerializerConditionAttribute lastName;
	}

	internal sealed class StubService
	{
		internal static readonly StubService lastName;
	}

	internal sealed class StubServiceConditionAttribute
	{
		internal static readonly StubServiceConditionAttribute lastName;
	}

	internal sealed class StubSetActionInfo
	{
		/// <summary>
		/// Not readonly, unlike the fields of the other holder classes, so any code in the assembly
		/// may assign it at any time. Readers must allow for null before the first assignment and
		/// for a different value between two reads.
		/// </summary>
		internal static SignatureAndHashAlgorithm lastName;
	}

	internal sealed class StubSetConditionAttribute
	{
		protected internal static readonly StubSetConditionAttribute lastName;

		internal static void ProcessFunction(IconFactory e, FormDictionary[] o)
		{
			e.UnrecognizedChunksThatShouldBeReportedToSender = o;
		}
	}

	/// <summary>
	/// A generic callback taking three arguments of types A, T1 and T2 and returning T3. The first
	/// type parameter is A, not T0, so the order at a use site is StubSet&lt;argument 1, argument
	/// 2, argument 3, result&gt;. Swapping the type arguments silently changes which argument
	/// carries which type.
	/// </summary>
	[ComVisible(true)]
	public delegate T3 StubSet<A, T1, T2, T3>(A p1, T1 p2, T2 p3);

	internal sealed class StubSettings
	{
		protected internal static readonly StubSettings lastName;
	}

	internal sealed class StubSettingsConditionAttribute
	{
		protected internal static readonly StubSettingsConditionAttribute lastName;
	}

	internal sealed class StubSite
	{
		protected internal static readonly StubSite lastName;
	}

	internal sealed class StubSiteConditionAttribute
	{
		protected internal static readonly StubSiteConditionAttribute lastName;
	}

	internal sealed class StubStack
	{
		internal static readonly StubStack lastName;
	}

	internal sealed class StubStackConditionAttribute
	{
		protected internal static readonly StubStackConditionAttribute lastName;
	}

	internal sealed class StubStream
	{
		internal static readonly StubStream lastName;
	}

	internal sealed class StubStreamConditionAttribute
	{
		internal static readonly StubStreamConditionAttribute lastName;
	}

	internal sealed class StubTable
	{
		protected internal static readonly StubTable lastName;
	}

	internal sealed class StubTableConditionAttribute
	{
		internal static readonly StubTableConditionAttribute lastName;
	}

	/// <summary>
	/// Two readonly statics without initializers; both are always null.
	/// </summary>
	internal sealed class StubToken
	{
		internal static readonly StubToken lastName;

		protected internal static readonly StubToken nameHeader;

		internal static void ProcessFunction(IconToken e, WindowInfo o)
		{
			e.HostNameAddress = o;
		}

		internal static void QuoteSymbol(IconToken e, WindowInfo o)
		{
			e.HostNameAddress = o;
		}
	}

	internal sealed class StubTokenConditionAttribute
	{
		protected internal static readonly StubTokenConditionAttribute lastName;
	}

	internal sealed class StubTree
	{
		protected internal static readonly StubTree lastName;
	}

	internal sealed class StubTreeConditionAttribute
	{
		internal static readonly StubTreeConditionAttribute lastName;

		protected internal static readonly StubTreeConditionAttribute nameHeader;
	}

	internal sealed class StubTypeConditionAttribute
	{
		protected internal static readonly StubTypeConditionAttribute lastName;
	}

	/// <summary>
	/// No instance members. lastName is readonly and unassigned here, so it always reads null.
	/// </summary>
	internal sealed class Symbol
	{
		protected internal static readonly Symbol lastName;
	}

	/// <summary>
	/// Predicate over an editor event. Returning true or false is the whole contract; the meaning
	/// of each result is set by the code that invokes it.
	/// </summary>
	[ComVisible(true)]
	public delegate bool SymbolAttribute(EditorEventArgs args);

	internal sealed class SymbolAttributeConditionAttribute
	{
		protected internal static readonly SymbolAttributeConditionAttribute lastName;
	}

	internal sealed class SymbolCollectionConditionAttribute
	{
		protected internal static readonly SymbolCollectionConditionAttribute lastName;
	}

	internal sealed class SymbolConditionAttribute
	{
		protected internal static readonly SymbolConditionAttribute lastName;
	}

	internal sealed class SymbolContext
	{
		protected internal static readonly SymbolContext lastName;
	}

	internal sealed class SymbolContextConditionAttribute
	{
		protected internal static readonly SymbolContextConditionAttribute lastName;
	}

	internal sealed class SymbolConverterConditionAttribute
	{
		internal static readonly SymbolConverterConditionAttribute lastName;
	}

	internal sealed class SymbolDesignerConditionAttribute
	{
		internal static readonly SymbolDesignerConditionAttribute lastName;
	}

	internal sealed class SymbolDictionaryConditionAttribute
	{
		protected internal static readonly SymbolDictionaryConditionAttribute lastName;
	}

	internal sealed class SymbolEditor
	{
		protected internal static readonly SymbolEditor lastName;
	}

	internal sealed class SymbolEditorConditionAttribute
	{
		internal static readonly SymbolEditorConditionAttribute lastName;
	}

	internal sealed class SymbolEventArgs
	{
		protected internal static readonly SymbolEventArgs lastName;
	}

	internal sealed class SymbolEventArgsConditionAttribute
	{
		protected internal static readonly SymbolEventArgsConditionAttribute lastName;
	}

	internal sealed class SymbolFactoryActionInfo
	{
		/// <summary>
		/// A mutable static array reference: both the reference and its elements can be replaced by
		/// any code in the assembly. It is null until assigned, and a reader holding the old
		/// reference keeps seeing the old array after a reassignment.
		/// </summary>
		internal static ControlInvoker[] lastName;
	}

	internal sealed class SymbolFactoryConditionAttribute
	{
		internal static readonly SymbolFactoryConditionAttribute lastName;
	}

	internal sealed class SymbolHelper
	{
		protected internal static readonly SymbolHelper lastName;
	}

	internal sealed class SymbolHelperConditionAttribute
	{
		protected internal static readonly SymbolHelperConditionAttribute lastName;
	}

	internal sealed class SymbolInfo
	{
		protected internal static readonly SymbolInfo lastName;
	}

	internal sealed class SymbolInfoConditionAttribute
	{
		internal static readonly SymbolInfoConditionAttribute lastName;
	}

	internal sealed class SymbolInvoker
	{
		protected internal static readonly SymbolInvoker lastName;
	}

	internal sealed class SymbolInvokerConditionAttribute
	{
		protected internal static readonly SymbolInvokerConditionAttribute lastName;
	}

	/// <summary>
	/// lastName and nameHeader differ only in access modifier. Both are readonly with no
	/// initializer, so both are always null.
	/// </summary>
	internal sealed class SymbolLayout
	{
		protected internal static readonly SymbolLayout lastName;

		internal static readonly SymbolLayout nameHeader;

		internal static void QuoteSymbol(NetworkCollection e, int o)
		{
			e.MaxAttempts = o;
		}
	}

	internal sealed class SymbolLayoutConditionAttribute
	{
		protected internal static readonly SymbolLayoutConditionAttribute lastName;
	}

	internal sealed class SymbolList
	{
		protected internal static readonly SymbolList lastName;
	}

	internal sealed class SymbolListConditionAttribute
	{
		protected internal static readonly SymbolListConditionAttribute lastName;
	}

	internal sealed class SymbolLoader
	{
		protected internal static readonly SymbolLoader lastName;
	}

	internal sealed class SymbolLoaderConditionAttribute
	{
		internal static readonly SymbolLoaderConditionAttribute lastName;

		protected internal static readonly SymbolLoaderConditionAttribute nameHeader;
	}

	internal sealed class SymbolManager
	{
		internal static readonly SymbolManager lastName;
	}

	internal sealed class SymbolManagerConditionAttribute
	{
		protected internal static readonly SymbolManagerConditionAttribute lastName;
	}

	internal sealed class SymbolOptionsConditionAttribute
	{
		internal static readonly SymbolOptionsConditionAttribute lastName;

		protected internal static readonly SymbolOptionsConditionAttribute nameHeader;
	}

	internal sealed class SymbolProviderConditionAttribute
	{
		protected internal static readonly SymbolProviderConditionAttribute lastName;
	}

	internal sealed class SymbolQueueConditionAttribute
	{
		protected internal static readonly SymbolQueueConditionAttribute lastName;
	}

	internal sealed class SymbolResolver
	{
		internal static readonly SymbolResolver lastName;
	}

	internal sealed class SymbolResolverConditionAttribute
	{
		internal static readonly SymbolResolverConditionAttribute lastName;
	}

	internal sealed class SymbolScope
	{
		internal static readonly SymbolScope lastName;
	}

	internal sealed class SymbolScopeConditionAttribute
	{
		internal static readonly SymbolScopeConditionAttribute lastName;
	}

	internal sealed class SymbolSerializer
	{
		protected internal static readonly SymbolSerializer lastName;
	}

	internal sealed class SymbolSerializerConditionAttribute
	{
		internal static readonly SymbolSerializerConditionAttribute lastName;
	}

	internal sealed class SymbolService
	{
		internal static readonly SymbolService lastName;
	}

	internal sealed class SymbolServiceConditionAttribute
	{
		internal static readonly SymbolServiceConditionAttribute lastName;
	}

	internal sealed class SymbolSetActionInfo
	{
		/// <summary>
		/// Assignable static, null until some code sets it. Access is unsynchronized, so concurrent
		/// writers leave whichever assignment ran last.
		/// </summary>
		internal static TextFileHelper lastName;
	}

	internal sealed class SymbolSetConditionAttribute
	{
		protected internal static readonly SymbolSetConditionAttribute lastName;
	}

	internal sealed class SymbolSettings
	{
		protected internal static readonly SymbolSettings lastName;
	}

	internal sealed class SymbolSettingsConditionAttribute
	{
		protected internal static readonly SymbolSettingsConditionAttribute lastName;
	}

	internal sealed class SymbolSite
	{
		internal static readonly SymbolSite lastName;
	}

	internal sealed class SymbolSiteConditionAttribute
	{
		protected internal static readonly SymbolSiteConditionAttribute lastName;
	}

	internal sealed class SymbolStack
	{
		protected internal static readonly SymbolStack lastName;
	}

	internal sealed class SymbolStackConditionAttribute
	{
		protected internal static readonly SymbolStackConditionAttribute lastName;
	}

	internal sealed class SymbolStream
	{
		protected internal static readonly SymbolStream lastName;
	}

	internal sealed class SymbolStreamConditionAttribute
	{
		protected internal static readonly SymbolStreamConditionAttribute lastName;
	}

	internal sealed class SymbolTable
	{
		protected internal static readonly SymbolTable lastName;
	}

	internal sealed class SymbolTableConditionAttribute
	{
		protected internal static readonly SymbolTableConditionAttribute lastName;
	}

	internal sealed class SymbolTokenConditionAttribute
	{
		internal static readonly SymbolTokenConditionAttribute lastName;

		protected internal static readonly SymbolTokenConditionAttribute nameHeader;

		internal static void ProcessFunction(GroupQueue e, int o)
		{
			e.TransportPort = o;
		}
	}

	internal sealed class SymbolTreeConditionAttribute
	{
		internal static readonly SymbolTreeConditionAttribute lastName;

		protected internal static readonly SymbolTreeConditionAttribute nameHeader;

		internal static void ProcessFunction(PageDictionary e, long[] o)
		{
			e.DuplicateTSNs = o;
		}

		internal static void QuoteSymbol(PageDictionary e, long[] o)
		{
			e.DuplicateTSNs = o;
		}
	}

	internal sealed class SymbolTypeActionInfo
	{
		/// <summary>
		/// Static Uri reference that can be reassigned. It starts null, so reads need a null check
		/// until something sets it.
		/// </summary>
		internal static Uri lastName;
	}

	internal sealed class SymbolTypeConditionAttribute
	{
		internal static readonly SymbolTypeConditionAttribute lastName;
	}

	/// <summary>
	/// Holder with a single always-null readonly static.
	/// </summary>
	internal sealed class TemplateAttribute
	{
		protected internal static readonly TemplateAttribute lastName;

		internal static void ProcessFunction(NodeService e, byte[] o)
		{
			e.Signature = o;
		}
	}

	internal sealed class TemplateAttributeConditionAttribute
	{
		protected internal static readonly TemplateAttributeConditionAttribute lastName;
	}

	internal sealed class TemplateCollection
	{
		protected internal static readonly TemplateCollection lastName;
	}

	internal sealed class TemplateCollectionConditionAttribute
	{
		protected internal static readonly TemplateCollectionConditionAttribute lastName;
	}

	internal sealed class TemplateConditionAttribute
	{
		protected internal static readonly TemplateConditionAttribute lastName;
	}

	/// <summary>
	/// Both fields are readonly and never set in this class, so both read null.
	/// </summary>
	internal sealed class TemplateContextConditionAttribute
	{
		protected internal static readonly TemplateContextConditionAttribute lastName;

		internal static readonly TemplateContextConditionAttribute nameHeader;
	}

	internal sealed class TemplateConverter
	{
		protected internal static readonly TemplateConverter lastName;
	}

	internal sealed class TemplateConverterConditionAttribute
	{
		protected internal static readonly TemplateConverterConditionAttribute lastName;
	}

	/// <summary>
	/// Both static readonly fields stay null because no initializer or static constructor exists in
	/// this class.
	/// </summary>
	internal sealed class TemplateDesigner
	{
		protected internal static readonly TemplateDesigner lastName;

		internal static readonly TemplateDesigner nameHeader;
	}

	internal sealed class TemplateDesignerConditionAttribute
	{
		protected internal static readonly TemplateDesignerConditionAttribute lastName;
	}

	internal sealed class TemplateDictionary
	{
		internal static readonly TemplateDictionary lastName;
	}

	internal sealed class TemplateDictionaryConditionAttribute
	{
		protected internal static readonly TemplateDictionaryConditionAttribute lastName;
	}

	internal sealed class TemplateEditor
	{
		internal static readonly TemplateEditor lastName;
	}

	internal sealed class TemplateEditorConditionAttribute
	{
		protected internal static readonly TemplateEditorConditionAttribute lastName;
	}

	internal sealed class TemplateEventArgs
	{
		protected internal static readonly TemplateEventArgs lastName;
	}

	internal sealed class TemplateEventArgsConditionAttribute
	{
		protected internal static readonly TemplateEventArgsConditionAttribute lastName;
	}

	/// <summary>
	/// Both static readonly fields stay null because no initializer or static constructor exists in
	/// this class.
	/// </summary>
	internal sealed class TemplateFactory
	{
		protected internal static readonly TemplateFactory lastName;

		internal static readonly TemplateFactory nameHeader;
	}

	internal sealed class TemplateFactoryConditionAttribute
	{
		protected internal static readonly TemplateFactoryConditionAttribute lastName;
	}

	internal sealed class TemplateHelper
	{
		protected internal static readonly TemplateHelper lastName;
	}

	internal sealed class TemplateHelperConditionAttribute
	{
		protected internal static readonly TemplateHelperConditionAttribute lastName;
	}

	internal sealed class TemplateInfo
	{
		internal static readonly TemplateInfo lastName;

		internal static void ProcessFunction(OptionsAttribute e, object o)
		{
			e.State = o;
		}
	}

	internal sealed class TemplateInfoConditionAttribute
	{
		internal static readonly TemplateInfoConditionAttribute lastName;
	}

	internal sealed class TemplateInvokerConditionAttribute
	{
		protected internal static readonly TemplateInvokerConditionAttribute lastName;
	}

	internal sealed class TemplateLayoutConditionAttribute
	{
		internal static readonly TemplateLayoutConditionAttribute lastName;

		internal static void ProcessFunction(GroupQueue e, string o)
		{
			e.FormatDescription = o;
		}
	}

	internal sealed class TemplateList
	{
		protected internal static readonly TemplateList lastName;
	}

	internal sealed class TemplateListConditionAttribute
	{
		internal static readonly TemplateListConditionAttribute lastName;
	}

	internal sealed class TemplateLoaderConditionAttribute
	{
		protected internal static readonly TemplateLoaderConditionAttribute lastName;
	}

	internal sealed class TemplateManager
	{
		protected internal static readonly TemplateManager lastName;

		internal static void ProcessFunction(ConfigTree e, WindowStream o)
		{
			e.SubjectPublicKeyInfo = o;
		}
	}

	internal sealed class TemplateManagerConditionAttribute
	{
		protected internal static readonly TemplateManagerConditionAttribute lastName;
	}

	internal sealed class TemplateOptionsConditionAttribute
	{
		internal static readonly TemplateOptionsConditionAttribute lastName;
	}

	internal sealed class TemplateProviderActionInfo
	{
		/// <summary>
		/// Mutable static, null until assigned and shared by every user in the assembly.
		/// </summary>
		internal static XmlFileStack lastName;
	}

	internal sealed class TemplateProviderConditionAttribute
	{
		internal static readonly TemplateProviderConditionAttribute lastName;
	}

	internal sealed class TemplateQueue
	{
		protected internal static readonly TemplateQueue lastName;
	}

	internal sealed class TemplateQueueConditionAttribute
	{
		protected internal static readonly TemplateQueueConditionAttribute lastName;
	}

	/// <summary>
	/// Neither member is 0, so a default-initialized TemplateResolver matches neither lastName nor
	/// nameHeader. Code testing for one of the two needs a path for the unset case.
	/// </summary>
	internal enum TemplateResolver
	{
		/// <summary>
		/// Stored and compared as the number 1, not by name, so renaming is harmless but changing
		/// the number alters every stored or compared value.
		/// </summary>
		lastName = 1,
		nameHeader = 2,
	}

	internal sealed class TemplateResolverConditionAttribute
	{
		internal static readonly TemplateResolverConditionAttribute lastName;
	}

	internal sealed class TemplateScope
	{
		protected internal static readonly TemplateScope lastName;
	}

	internal sealed class TemplateScopeConditionAttribute
	{
		protected internal static readonly TemplateScopeConditionAttribute lastName;
	}

	/// <summary>
	/// Both static readonly fields stay null because no initializer or static constructor exists in
	/// this class.
	/// </summary>
	internal sealed class TemplateSerializer
	{
		protected internal static readonly TemplateSerializer lastName;

		internal static readonly TemplateSerializer nameHeader;
	}

	internal sealed class TemplateSerializerConditionAttribute
	{
		internal static readonly TemplateSerializerConditionAttribute lastName;
	}

	internal sealed class TemplateService
	{
		protected internal static readonly TemplateService lastName;
	}

	internal sealed class TemplateServiceConditionAttribute
	{
		internal static readonly TemplateServiceConditionAttribute lastName;

		protected internal static readonly TemplateServiceConditionAttribute nameHeader;
	}

	internal sealed class TemplateSet
	{
		internal static readonly TemplateSet lastName;
	}

	internal sealed class TemplateSetConditionAttribute
	{
		protected internal static readonly TemplateSetConditionAttribute lastName;
	}

	internal sealed class TemplateSettingsConditionAttribute
	{
		protected internal static readonly TemplateSettingsConditionAttribute lastName;
	}

	/// <summary>
	/// Both static readonly fields stay null because no initializer or static constructor exists in
	/// this class.
	/// </summary>
	internal sealed class TemplateSite
	{
		internal static readonly TemplateSite lastName;

		protected internal static readonly TemplateSite nameHeader;
	}

	internal sealed class TemplateSiteConditionAttribute
	{
		protected internal static readonly TemplateSiteConditionAttribute lastName;
	}

	internal sealed class TemplateStack
	{
		internal static readonly TemplateStack lastName;
	}

	internal sealed class TemplateStackConditionAttribute
	{
		internal static readonly TemplateStackConditionAttribute lastName;

		protected internal static readonly TemplateStackConditionAttribute nameHeader;
	}

	internal sealed class TemplateStreamConditionAttribute
	{
		internal static readonly TemplateStreamConditionAttribute lastName;
	}

	internal sealed class TemplateTable
	{
		internal static readonly TemplateTable lastName;
	}

	internal sealed class TemplateTableConditionAttribute
	{
		protected internal static readonly TemplateTableConditionAttribute lastName;
	}

	internal sealed class TemplateToken
	{
		internal static readonly TemplateToken lastName;
	}

	internal sealed class TemplateTokenConditionAttribute
	{
		protected internal static readonly TemplateTokenConditionAttribute lastName;
	}

	internal sealed class TemplateTree
	{
		protected internal static readonly TemplateTree lastName;
	}

	internal sealed class TemplateTreeConditionAttribute
	{
		protected internal static readonly TemplateTreeConditionAttribute lastName;

		internal static readonly TemplateTreeConditionAttribute nameHeader;
	}

	internal sealed class TemplateTypeConditionAttribute
	{
		internal static readonly TemplateTypeConditionAttribute lastName;
	}

	/// <summary>
	/// Two readonly statics, both always null. Since the class is sealed, the protected internal
	/// one behaves as internal.
	/// </summary>
	internal sealed class TextFile
	{
		internal static readonly TextFile lastName;

		protected internal static readonly TextFile nameHeader;
	}

	internal sealed class TextFileAttribute
	{
		protected internal static readonly TextFileAttribute lastName;
	}

	internal sealed class TextFileAttributeConditionAttribute
	{
		protected internal static readonly TextFileAttributeConditionAttribute lastName;
	}

	internal sealed class TextFileCollection
	{
		protected internal static readonly TextFileCollection lastName;

		internal static SolutionFactory ProcessFunction(PageScope e)
		{
			return e.UnrecognizedParameter;
		}
	}

	internal sealed class TextFileConditionAttribute
	{
		protected internal static readonly TextFileConditionAttribute lastName;

		internal static readonly TextFileConditionAttribute nameHeader;
	}

	internal sealed class TextFileContext
	{
		internal static readonly TextFileContext lastName;
	}

	internal sealed class TextFileContextConditionAttribute
	{
		internal static readonly TextFileContextConditionAttribute lastName;
	}

	internal sealed class TextFileConverter
	{
		protected internal static readonly TextFileConverter lastName;
	}

	internal sealed class TextFileConverterConditionAttribute
	{
		internal static readonly TextFileConverterConditionAttribute lastName;
	}

	internal sealed class TextFileDesigner
	{
		protected internal static readonly TextFileDesigner lastName;
	}

	internal sealed class TextFileDesignerConditionAttribute
	{
		protected internal static readonly TextFileDesignerConditionAttribute lastName;
	}

	internal sealed class TextFileDictionary
	{
		protected internal static readonly TextFileDictionary lastName;
	}

	internal sealed class TextFileDictionaryConditionAttribute
	{
		protected internal static readonly TextFileDictionaryConditionAttribute lastName;
	}

	internal sealed class TextFileEditor
	{
		internal static readonly TextFileEditor lastName;
	}

	internal sealed class TextFileEditorConditionAttribute
	{
		protected internal static readonly TextFileEditorConditionAttribute lastName;
	}

	internal sealed class TextFileEventArgs
	{
		internal static readonly TextFileEventArgs lastName;
	}

	internal sealed class TextFileEventArgsConditionAttribute
	{
		protected internal static readonly TextFileEventArgsConditionAttribute lastName;
	}

	internal sealed class TextFileFactory
	{
		internal static readonly TextFileFactory lastName;

		/// <summary>
		/// The time o seconds after e; fractional seconds are kept to the millisecond.
		/// </summary>
		internal static System.DateTime ProcessFunction(ref System.DateTime e, double o)
		{
			return e.AddSeconds(o);
		}
	}

	internal sealed class TextFileFactoryConditionAttribute
	{
		protected internal static readonly TextFileFactoryConditionAttribute lastName;
	}

	internal sealed class TextFileHelperActionInfo
	{
		/// <summary>
		/// Assignable static of a closed generic type. Each distinct type argument would be a
		/// separate static slot, but only this one instantiation is held here, and it starts null.
		/// </summary>
		internal static QueueLayout<ProjectFactory> lastName;
	}

	internal sealed class TextFileHelperConditionAttribute
	{
		protected internal static readonly TextFileHelperConditionAttribute lastName;
	}

	internal sealed class TextFileInfo
	{
		internal static readonly TextFileInfo lastName;
	}

	internal sealed class TextFileInfoConditionAttribute
	{
		protected internal static readonly TextFileInfoConditionAttribute lastName;
	}

	internal sealed class TextFileInvoker
	{
		internal static readonly TextFileInvoker lastName;
	}

	internal sealed class TextFileInvokerConditionAttribute
	{
		protected internal static readonly TextFileInvokerConditionAttribute lastName;
	}

	internal sealed class TextFileLayoutConditionAttribute
	{
		protected internal static readonly TextFileLayoutConditionAttribute lastName;

		internal static readonly TextFileLayoutConditionAttribute nameHeader;

		internal static string QuoteSymbol(OutlineSerializer e)
		{
			return e.IPAddress;
		}
	}

	internal sealed class TextFileListConditionAttribute
	{
		internal static readonly TextFileListConditionAttribute lastName;

		protected internal static readonly TextFileListConditionAttribute nameHeader;
	}

	internal sealed class TextFileLoader
	{
		internal static readonly TextFileLoader lastName;

		internal static void ProcessFunction(IconToken e, int o)
		{
			e.MIS = o;
		}
	}

	internal sealed class TextFileLoaderConditionAttribute
	{
		protected internal static readonly TextFileLoaderConditionAttribute lastName;
	}

	internal sealed class TextFileManagerConditionAttribute
	{
		internal static readonly TextFileManagerConditionAttribute lastName;

		protected internal static readonly TextFileManagerConditionAttribute nameHeader;
	}

	internal sealed class TextFileOptions
	{
		internal static readonly TextFileOptions lastName;
	}

	internal sealed class TextFileOptionsConditionAttribute
	{
		internal static readonly TextFileOptionsConditionAttribute lastName;
	}

	internal sealed class TextFileProvider
	{
		protected internal static readonly TextFileProvider lastName;
	}

	internal sealed class TextFileProviderConditionAttribute
	{
		internal static readonly TextFileProviderConditionAttribute lastName;
	}

	internal sealed class TextFileQueueActionInfo
	{
		/// <summary>
		/// Shared mutable static that starts null. There is no locking around it.
		/// </summary>
		internal static ActivityInfo lastName;
	}

	internal sealed class TextFileQueueConditionAttribute
	{
		internal static readonly TextFileQueueConditionAttribute lastName;

		protected internal static readonly TextFileQueueConditionAttribute nameHeader;
	}

	internal sealed class TextFileResolverConditionAttribute
	{
		internal static readonly TextFileResolverConditionAttribute lastName;

		protected internal static readonly TextFileResolverConditionAttribute nameHeader;
	}

	internal sealed class TextFileScope
	{
		protected internal static readonly TextFileScope lastName;
	}

	internal sealed class TextFileScopeConditionAttribute
	{
		internal static readonly TextFileScopeConditionAttribute lastName;

		protected internal static readonly TextFileScopeConditionAttribute nameHeader;
	}

	internal sealed class TextFileSerializerActionInfo
	{
		/// <summary>
		/// Static array reference, null until assigned. Elements can be changed in place by any
		/// holder of the reference.
		/// </summary>
		internal static Guid[] lastName;
	}

	internal sealed class TextFileSerializerConditionAttribute
	{
		internal static readonly TextFileSerializerConditionAttribute lastName;
	}

	internal sealed class TextFileService
	{
		internal static readonly TextFileService lastName;
	}

	internal sealed class TextFileServiceConditionAttribute
	{
		protected internal static readonly TextFileServiceConditionAttribute lastName;
	}

	internal sealed class TextFileSetActionInfo
	{
		/// <summary>
		/// Static field of a BouncyCastle DTLS protocol type. It holds whatever instance is
		/// assigned and is null until then. Being static, one instance is shared by all code in the
		/// assembly.
		/// </summary>
		internal static DtlsClientProtocol lastName;
	}

	internal sealed class TextFileSetConditionAttribute
	{
		protected internal static readonly TextFileSetConditionAttribute lastName;
	}

	internal sealed class TextFileSettings
	{
		protected internal static readonly TextFileSettings lastName;
	}

	internal sealed class TextFileSettingsConditionAttribute
	{
		protected internal static readonly TextFileSettingsConditionAttribute lastName;
	}

	internal sealed class TextFileSite
	{
		internal static readonly TextFileSite lastName;
	}

	internal sealed class TextFileSiteConditionAttribute
	{
		protected internal static readonly TextFileSiteConditionAttribute lastName;
	}

	internal sealed class TextFileStackActionInfo
	{
		/// <summary>
		/// Reassignable static that starts null.
		/// </summary>
		internal static FormDictionary lastName;
	}

	internal sealed class TextFileStackConditionAttribute
	{
		internal static readonly TextFileStackConditionAttribute lastName;
	}

	/// <summary>
	/// Both readonly statics are null throughout; the protected internal modifier acts as internal
	/// on this sealed type.
	/// </summary>
	internal sealed class TextFileStream
	{
		protected internal static readonly TextFileStream lastName;

		internal static readonly TextFileStream nameHeader;
	}

	internal sealed class TextFileStreamConditionAttribute
	{
		protected internal static readonly TextFileStreamConditionAttribute lastName;
	}

	internal sealed class TextFileTable
	{
		internal static readonly TextFileTable lastName;
	}

	internal sealed class TextFileTableConditionAttribute
	{
		protected internal static readonly TextFileTableConditionAttribute lastName;
	}

	/// <summary>
	/// Both readonly statics are null throughout; the protected internal modifier acts as internal
	/// on this sealed type.
	/// </summary>
	internal sealed class TextFileToken
	{
		protected internal static readonly TextFileToken lastName;

		internal static readonly TextFileToken nameHeader;
	}

	internal sealed class TextFileTokenConditionAttribute
	{
		internal static readonly TextFileTokenConditionAttribute lastName;
	}

	internal sealed class TextFileTree
	{
		protected internal static readonly TextFileTree lastName;
	}

	internal sealed class TextFileTreeConditionAttribute
	{
		protected internal static readonly TextFileTreeConditionAttribute lastName;
	}

	internal sealed class TextFileTypeConditionAttribute
	{
		protected internal static readonly TextFileTypeConditionAttribute lastName;
	}

	/// <summary>
	/// Holder type whose only field is readonly and never assigned in this class, so it always
	/// reads null.
	/// </summary>
	internal sealed class Toolbar
	{
		internal static readonly Toolbar lastName;
	}

	internal sealed class ToolbarAttribute
	{
		protected internal static readonly ToolbarAttribute lastName;
	}

	internal sealed class ToolbarAttributeConditionAttribute
	{
		protected internal static readonly ToolbarAttributeConditionAttribute lastName;
	}

	internal sealed class ToolbarCollection
	{
		protected internal static readonly ToolbarCollection lastName;
	}

	internal sealed class ToolbarCollectionConditionAttribute
	{
		protected internal static readonly ToolbarCollectionConditionAttribute lastName;
	}

	internal sealed class ToolbarConditionAttribute
	{
		protected internal static readonly ToolbarConditionAttribute lastName;
	}

	internal sealed class ToolbarContext
	{
		protected internal static readonly ToolbarContext lastName;
	}

	internal sealed class ToolbarContextConditionAttribute
	{
		protected internal static readonly ToolbarContextConditionAttribute lastName;
	}

	internal sealed class ToolbarConverterConditionAttribute
	{
		protected internal static readonly ToolbarConverterConditionAttribute lastName;
	}

	internal sealed class ToolbarDesigner
	{
		protected internal static readonly ToolbarDesigner lastName;
	}

	internal sealed class ToolbarDesignerConditionAttribute
	{
		protected internal static readonly ToolbarDesignerConditionAttribute lastName;
	}

	internal sealed class ToolbarDictionaryConditionAttribute
	{
		protected internal static readonly ToolbarDictionaryConditionAttribute lastName;
	}

	internal sealed class ToolbarEditor
	{
		internal static readonly ToolbarEditor lastName;
	}

	/// <summary>
	/// lastName and nameHeader are both readonly without initializers; each is always null.
	/// </summary>
	internal sealed class ToolbarEditorConditionAttribute
	{
		protected internal static readonly ToolbarEditorConditionAttribute lastName;

		internal static readonly ToolbarEditorConditionAttribute nameHeader;
	}

	internal sealed class ToolbarEventArgsConditionAttribute
	{
		internal static readonly ToolbarEventArgsConditionAttribute lastName;
	}

	internal sealed class ToolbarFactoryActionInfo
	{
		/// <summary>
		/// Reassignable static that starts null and is shared across the assembly.
		/// </summary>
		internal static PageSet lastName;
	}

	internal sealed class ToolbarFactoryConditionAttribute
	{
		protected internal static readonly ToolbarFactoryConditionAttribute lastName;
	}

	internal sealed class ToolbarHelperActionInfo
	{
		/// <summary>
		/// Reassignable static that starts null and is shared across the assembly.
		/// </summary>
		internal static ToolbarSet lastName;
	}

	internal sealed class ToolbarHelperConditionAttribute
	{
		internal static readonly ToolbarHelperConditionAttribute lastName;
	}

	internal sealed class ToolbarInfo
	{
		internal static readonly ToolbarInfo lastName;
	}

	internal sealed class ToolbarInfoConditionAttribute
	{
		protected internal static readonly ToolbarInfoConditionAttribute lastName;
	}

	internal sealed class ToolbarInvoker
	{
		protected internal static readonly ToolbarInvoker lastName;
	}

	internal sealed class ToolbarInvokerConditionAttribute
	{
		internal static readonly ToolbarInvokerConditionAttribute lastName;
	}

	internal sealed class ToolbarLayout
	{
		protected internal static readonly ToolbarLayout lastName;
	}

	internal sealed class ToolbarLayoutConditionAttribute
	{
		internal static readonly ToolbarLayoutConditionAttribute lastName;
	}

	internal sealed class ToolbarList
	{
		internal static readonly ToolbarList lastName;
	}

	/// <summary>
	/// Both statics are readonly and unassigned in this class, so both are always null.
	/// </summary>
	internal sealed class ToolbarListConditionAttribute
	{
		internal static readonly ToolbarListConditionAttribute lastName;

		protected internal static readonly ToolbarListConditionAttribute nameHeader;
	}

	internal sealed class ToolbarLoaderConditionAttribute
	{
		protected internal static readonly ToolbarLoaderConditionAttribute lastName;
	}

	/// <summary>
	/// Values 9 and 10 are not defined, so a cast such as (ToolbarManager)9 gives an unnamed value.
	/// Code that switches over this enum or checks Enum.IsDefined must handle that gap. Since the
	/// type is public and COM-visible, its numbers are part of the outside contract: renumbering or
	/// filling the gap changes what existing callers pass in.
	/// </summary>
	[ComVisible(true)]
	public enum ToolbarManager
	{
		/// <summary>
		/// No member has the value 0, so default(ToolbarManager), a new field of this type or an
		/// array element starts out matching no named member. A check against lastName fails for
		/// such a value until it is assigned.
		/// </summary>
		lastName = 1,
		nameHeader = 2,
		captionLength = 3,
		queryInitialized = 4,
		nodeCache = 5,
		windowEnabled = 6,
		nameDisposed = 7,
		sessionCollection = 8,
		timerSet = 11,
		logList = 12,
		uri = 13,
		idCache = 14,
		syncObjectInstance = 15,
		sessionDisposed = 16,
		lockDisposed = 17,
		idCount = 18,
	}

	internal sealed class ToolbarManagerActionInfo
	{
		/// <summary>
		/// Reassignable static that starts null and is shared across the assembly.
		/// </summary>
		internal static CommandCollection lastName;
	}

	internal sealed class ToolbarManagerConditionAttribute
	{
		protected internal static readonly ToolbarManagerConditionAttribute lastName;
	}

	internal sealed class ToolbarOptions
	{
		internal static readonly ToolbarOptions lastName;
	}

	internal sealed class ToolbarOptionsConditionAttribute
	{
		protected internal static readonly ToolbarOptionsConditionAttribute lastName;
	}

	internal sealed class ToolbarProviderActionInfo
	{
		/// <summary>
		/// Reassignable static that starts null and is shared across the assembly.
		/// </summary>
		internal static GroupEventArgs lastName;
	}

	internal sealed class ToolbarProviderConditionAttribute
	{
		protected internal static readonly ToolbarProviderConditionAttribute lastName;
	}

	internal sealed class ToolbarQueue
	{
		protected internal static readonly ToolbarQueue lastName;
	}

	internal sealed class ToolbarQueueConditionAttribute
	{
		protected internal static readonly ToolbarQueueConditionAttribute lastName;
	}

	internal sealed class ToolbarResolverConditionAttribute
	{
		protected internal static readonly ToolbarResolverConditionAttribute lastName;
	}

	internal sealed class ToolbarScope
	{
		protected internal static readonly ToolbarScope lastName;
	}

	internal sealed class ToolbarScopeConditionAttribute
	{
		protected internal static readonly ToolbarScopeConditionAttribute lastName;
	}

	internal sealed class ToolbarSerializer
	{
		protected internal static readonly ToolbarSerializer lastName;
	}

	internal sealed class ToolbarSerializerConditionAttribute
	{
		protected internal static readonly ToolbarSerializerConditionAttribute lastName;
	}

	internal sealed class ToolbarService
	{
		protected internal static readonly ToolbarService lastName;
	}

	internal sealed class ToolbarServiceConditionAttribute
	{
		internal static readonly ToolbarServiceConditionAttribute lastName;
	}

	internal sealed class ToolbarSetConditionAttribute
	{
		internal static readonly ToolbarSetConditionAttribute lastName;
	}

	internal sealed class ToolbarSettings
	{
		protected internal static readonly ToolbarSettings lastName;
	}

	internal sealed class ToolbarSettingsConditionAttribute
	{
		protected internal static readonly ToolbarSettingsConditionAttribute lastName;
	}

	internal sealed class ToolbarSite
	{
		protected internal static readonly ToolbarSite lastName;
	}

	internal sealed class ToolbarSiteConditionAttribute
	{
		protected internal static readonly ToolbarSiteConditionAttribute lastName;
	}

	internal sealed class ToolbarStackConditionAttribute
	{
		internal static readonly ToolbarStackConditionAttribute lastName;
	}
}
