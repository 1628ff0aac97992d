/*
 * Encodes and decodes STUN-style messages: a 20-byte header made of two type bytes, a body length,
 * a fixed four-byte cookie and a 12-byte transaction id, followed by attributes. A static
 * registry, seeded by the static constructor and guarded by one lock, maps each abstract method
 * class's full name to a one-byte method id and a factory that picks a concrete class from the
 * message class. Parse reads the header and gets an empty message from Create by id. It then
 * decodes each attribute, handing it the message bytes that come before it, and stores it through
 * AddAttribute. ToByteArray works the other way: it takes the id from the object's base class,
 * writes the header and body, and appends any RegistryStack and LineOptions attributes last. The
 * many get/set pairs and their short aliases all funnel into GetAttribute and AddAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Threading;

namespace Jalrora.Core
{
    /// <summary>
    /// Both id lookups start at the base type of the concrete object or type and walk up from
    /// there. A concrete message must therefore derive from a registered class, such as one of the
    /// abstract method classes at the end of this file.
    /// </summary>
    internal abstract class StunMessage
    {
        /// <summary>
        /// Keyed by Type.FullName, so two types with the same full name from different assemblies
        /// share one entry. All threads share it, and every access goes through syncRoot.
        /// </summary>
        private static Dictionary<string, TextFileHelper> registry = new Dictionary<string, TextFileHelper>();
        private static object syncRoot = new object();
        private static byte[] magicCookie;
        private StunMessageClass messageType;
        /// <summary>
        /// Always 12 bytes once the constructor has run. It holds the caller's array itself, not a
        /// copy.
        /// </summary>
        private byte[] transactionId;
        /// <summary>
        /// AddAttribute keeps this list free of an earlier entry of the new attribute's runtime
        /// type or any subclass of it.
        /// </summary>
        private List<StunAttribute> attributeList;

        /// <summary>
        /// Sets the magic cookie (RFC 5389 section 6) and registers the STUN/TURN methods: each
        /// abstract method class with its method number (RFC 5389, 5766 and 6062) and its factory.
        /// </summary>
        static StunMessage()
        {
            // Parse rejects any message whose bytes 4 to 7 differ from these four, and ToByteArray
            // writes them right after the length field.
            StunMessage.MagicCookie = new byte[] { 0x21, 0x12, 0xA4, 0x42 };
            // Each id becomes the low type byte, and GetMessageType ORs 0x10 into it for error
            // responses and indications. Parse clears that bit with mask 239, so a registered id
            // must not itself have bit 0x10 set.
            StunMessage.Register(typeof(StreamContext), 0x01, new ToolboxInvoker(NetworkTableFactory));
            StunMessage.Register(typeof(AllocateMethod), 0x03, new ToolboxInvoker(AssistantManagerFactory));
            StunMessage.Register(typeof(RefreshMethod), 0x04, new ToolboxInvoker(ConditionSiteFactory));
            StunMessage.Register(typeof(SendMethod), 0x06, new ToolboxInvoker(CommandDesignerFactory));
            StunMessage.Register(typeof(DataMethod), 0x07, new ToolboxInvoker(ContextFactory));
            StunMessage.Register(typeof(CreatePermissionMethod), 0x08, new ToolboxInvoker(EditorAttributeFactory));
            StunMessage.Register(typeof(ChannelBindMethod), 0x09, new ToolboxInvoker(ActivityDesignerFactory));
            StunMessage.Register(typeof(ProcessHelper), 0x0A, new ToolboxInvoker(PaneListFactory));
            StunMessage.Register(typeof(ToolbarDictionary), 0x0B, new ToolboxInvoker(FileLoaderFactory));
            StunMessage.Register(typeof(DockingPaneStream), 0x0C, new ToolboxInvoker(ServerEditorFactory));
        }

        /// <summary>
        /// A null transactionId throws NullReferenceException at the length check, and any length
        /// other than 12 throws the resource-string exception.
        /// </summary>
        protected StunMessage(StunMessageClass messageType, byte[] transactionId)
        {
            if (transactionId.Length != 12)
            {
                string message = StringResources.GetResourceString(StringResources.StunDatagramTooShort);
                throw new Exception(message);
            }

            this.MessageType = messageType;
            this.TransactionId = transactionId;

            this.AttributeList = new List<StunAttribute>();
        }

        /// <summary>
        /// Handles method id 0x01. Requests fall to the default branch and, like RegistryList, get
        /// no transaction id, which is why Parse assigns the id after construction.
        /// </summary>
        private static StunMessage NetworkTableFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingIndication:
                    {
                        return new RegistryList();
                    }
                // In this factory and the ones below, the second constructor argument is false for
                // a success response and true for an error response.
                case StunMessageClass.BindingResponse:
                    {
                        return new BindingResponse(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new BindingResponse(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new BindingRequest();
                    }
            }
        }

        /// <summary>
        /// Only the two response classes receive the parsed transaction id. Both requests and
        /// indications reach the default branch and get an AllocateRequest.
        /// </summary>
        private static StunMessage AssistantManagerFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingResponse:
                    {
                        return new DeviceLayout(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new DeviceLayout(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new AllocateRequest();
                    }
            }
        }

        /// <summary>
        /// Follows the same pattern as the Allocate factory: responses get SelectionType with the
        /// id, and every other class gets a ConditionSite.
        /// </summary>
        private static StunMessage ConditionSiteFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingResponse:
                    {
                        return new SelectionType(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new SelectionType(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new ConditionSite();
                    }
            }
        }

        /// <summary>
        /// Ignores the message class, so any class under id 0x06 yields a CommandDesigner.
        /// </summary>
        private static StunMessage CommandDesignerFactory(DialogResolver resolver)
        {
            return new CommandDesigner();
        }

        /// <summary>
        /// Ignores the message class, so any class under id 0x07 yields a Context.
        /// </summary>
        private static StunMessage ContextFactory(DialogResolver resolver)
        {
            return new Context();
        }

        /// <summary>
        /// Responses get PackageScope with the id, and requests and indications get an
        /// EditorAttribute.
        /// </summary>
        private static StunMessage EditorAttributeFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingResponse:
                    {
                        return new PackageScope(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new PackageScope(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new EditorAttribute();
                    }
            }
        }

        /// <summary>
        /// Responses get ClientSite with the id, and requests and indications get an
        /// ActivityDesigner.
        /// </summary>
        private static StunMessage ActivityDesignerFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingResponse:
                    {
                        return new ClientSite(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new ClientSite(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new ActivityDesigner();
                    }
            }
        }

        /// <summary>
        /// Responses get StubProvider with the id, and every other class gets a PaneList.
        /// </summary>
        private static StunMessage PaneListFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingResponse:
                    {
                        return new StubProvider(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new StubProvider(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new PaneList();
                    }
            }
        }

        /// <summary>
        /// Responses get FunctionService with the id, and every other class gets a FileLoader.
        /// </summary>
        private static StunMessage FileLoaderFactory(DialogResolver resolver)
        {
            switch (resolver.MessageType)
            {
                case StunMessageClass.BindingResponse:
                    {
                        return new FunctionService(resolver.TransactionId, false);
                    }
                case StunMessageClass.BindingErrorResponse:
                    {
                        return new FunctionService(resolver.TransactionId, true);
                    }
                default:
                    {
                        return new FileLoader();
                    }
            }
        }

        /// <summary>
        /// Ignores the message class, so any class under id 0x0C yields a ServerEditor.
        /// </summary>
        private static StunMessage ServerEditorFactory(DialogResolver resolver)
        {
            return new ServerEditor();
        }

        /// <summary>
        /// Registering a full name that is already present replaces its id and factory. The ref
        /// lockTaken form of Monitor.Enter lets the finally block release the lock only when it was
        /// actually acquired.
        /// </summary>
        internal static void Register(Type type, byte typeId, ToolboxInvoker factory)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(StunMessage.syncRoot, ref lockTaken);
                StunMessage.registry[type.FullName] = new TextFileHelper(typeId, factory);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(StunMessage.syncRoot);
                }
            }
        }

        /// <summary>
        /// Checks only the exact full name. Unlike GetTypeId, it does not look at base types.
        /// </summary>
        internal static bool IsRegistered(Type type)
        {
            bool lockTaken = false;
            bool result;
            try
            {
                Monitor.Enter(StunMessage.syncRoot, ref lockTaken);
                result = StunMessage.registry.ContainsKey(type.FullName);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(StunMessage.syncRoot);
                }
            }
            return result;
        }

        public static byte GetTypeId(Type type)
        {
            bool lockTaken = false;
            TextFileHelper helper;
            try
            {
                Monitor.Enter(StunMessage.syncRoot, ref lockTaken);

                // Returning from inside the try still runs the finally block, so the lock is
                // released on this path too.
                if (StunMessage.registry.TryGetValue(type.FullName, out helper))
                {
                    return helper.actionFactoryResolver;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(StunMessage.syncRoot);
                }
            }
            // The lock is already released here. Each recursive step takes it again for one
            // lookup, then moves one level up the inheritance chain.
            Type baseType = type.BaseType;
            if (baseType != null)
            {
                return StunMessage.GetTypeId(baseType);
            }
            // Reached once the chain passes System.Object, whose BaseType is null. A type with no
            // registered ancestor therefore gets 0, which ToByteArray treats as an error.
            return 0;
        }

        /// <summary>
        /// Scans every entry for the matching id instead of indexing, because the dictionary is
        /// keyed by type name. If two registered types share an id, the one enumerated first wins,
        /// and Dictionary gives no order guarantee.
        /// </summary>
        public static StunMessage Create(byte typeId, StunMessageClass messageType, byte[] transactionId)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(StunMessage.syncRoot, ref lockTaken);
                foreach (string current in StunMessage.registry.Keys)
                {
                    TextFileHelper helper = StunMessage.registry[current];

                    if (helper.actionFactoryResolver == typeId)
                    {
                        ToolboxInvoker factory = helper.resourceSetActionInfo;
                        // The factory runs while the lock is held, so other threads calling
                        // Register, IsRegistered, GetTypeId or Create wait until it returns.
                        StunMessage result = factory(new DialogResolver(messageType, transactionId));
                        return result;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(StunMessage.syncRoot);
                }
            }
            // Null for an id nothing is registered under. For example, 0x02, 0x05 and 0 are not
            // among the ids the static constructor registers.
            return null;
        }

        /// <summary>
        /// The lookup starts at type.BaseType, so callers pass the concrete class. Passing
        /// AllocateMethod itself starts at StunMessage, then object, which yields 0 and a null
        /// result unless StunMessage is registered.
        /// </summary>
        public static StunMessage Create(Type type, StunMessageClass messageType, byte[] transactionId)
        {
            byte typeId = StunMessage.GetTypeId(type.BaseType);
            return StunMessage.Create(typeId, messageType, transactionId);
        }

        /// <summary>
        /// Sets the two class bits of the STUN type field. For example, id 0x03 gives {0x00,0x03}
        /// for a request, {0x01,0x03} for a success response, {0x01,0x13} for an error response and
        /// {0x00,0x13} for an indication.
        /// </summary>
        private static byte[] GetMessageType(byte typeId, StunMessageClass messageType)
        {
            byte[] result = new byte[2];
            if (messageType == StunMessageClass.BindingResponse || messageType == StunMessageClass.BindingErrorResponse)
            {
                result[0] = 1;
            }
            else
            {
                result[0] = 0;
            }
            if (messageType == StunMessageClass.BindingRequest || messageType == StunMessageClass.BindingResponse)
            {
                result[1] = typeId;
            }
            else
            {
                result[1] = (byte)(typeId | 16);
            }
            return result;
        }

        /// <summary>
        /// The getter returns the shared array itself, so writing into it would change what Parse
        /// accepts and what ToByteArray emits for every message.
        /// </summary>
        internal static byte[] MagicCookie
        {
            get
            {
                return StunMessage.magicCookie;
            }
            private set
            {
                StunMessage.magicCookie = value;
            }
        }

        public StunMessageClass MessageType
        {
            get
            {
                return this.messageType;
            }

            private set
            {
                this.messageType = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array, not a copy. Parse replaces it through the private
        /// setter after the factory has built the message.
        /// </summary>
        public byte[] TransactionId
        {
            get
            {
                return this.transactionId;
            }

            private set
            {
                this.transactionId = value;
            }
        }

        private List<StunAttribute> AttributeList
        {
            get
            {
                return this.attributeList;
            }

            set
            {
                this.attributeList = value;
            }
        }

        /// <summary>
        /// Returns a fresh array each call, so changing it does not change the message. Use the Set
        /// methods or AddAttribute instead.
        /// </summary>
        public StunAttribute[] Attributes
        {
            get
            {
                List<StunAttribute> attributes = this.AttributeList;
                return attributes.ToArray();
            }
        }

        /// <summary>
        /// Each Get method below returns the first attribute of that type or a subclass, or null.
        /// Each Set method drops existing attributes of the new attribute's runtime type or a
        /// subclass, then appends it, which moves it after the others in ToByteArray output.
        /// </summary>
        public ToolboxTable GetToolboxTable()
        {
            return this.GetAttribute(typeof(ToolboxTable)) as ToolboxTable;
        }

        public void SetToolboxTable(ToolboxTable attribute)
        {
            this.AddAttribute<ToolboxTable>(attribute);
        }

        public XmlFileDictionary GetXmlFileDictionary()
        {
            return this.GetAttribute(typeof(XmlFileDictionary)) as XmlFileDictionary;
        }

        public void SetXmlFileDictionary(XmlFileDictionary attribute)
        {
            this.AddAttribute<XmlFileDictionary>(attribute);
        }

        /// <summary>
        /// Wherever it sits in the list, ToByteArray writes this type's attribute after every other
        /// attribute, after the RegistryStack trailer when both are present.
        /// </summary>
        public LineOptions GetLineOptions()
        {
            return this.GetAttribute(typeof(LineOptions)) as LineOptions;
        }

        public void SetLineOptions(LineOptions attribute)
        {
            this.AddAttribute<LineOptions>(attribute);
        }

        public EditorStack GetEditorStack()
        {
            return this.GetAttribute(typeof(EditorStack)) as EditorStack;
        }

        public void SetEditorStack(EditorStack attribute)
        {
            this.AddAttribute<EditorStack>(attribute);
        }

        /// <summary>
        /// ToByteArray holds this type back from the body and writes it after the body but before
        /// any LineOptions attribute.
        /// </summary>
        public RegistryStack GetRegistryStack()
        {
            return this.GetAttribute(typeof(RegistryStack)) as RegistryStack;
        }

        public void SetRegistryStack(RegistryStack attribute)
        {
            this.AddAttribute<RegistryStack>(attribute);
        }

        public DriveLayout GetDriveLayout()
        {
            return this.GetAttribute(typeof(DriveLayout)) as DriveLayout;
        }

        public void SetDriveLayout(DriveLayout attribute)
        {
            this.AddAttribute<DriveLayout>(attribute);
        }

        public PcitureTree GetPcitureTree()
        {
            return this.GetAttribute(typeof(PcitureTree)) as PcitureTree;
        }

        public void SetPcitureTree(PcitureTree attribute)
        {
            this.AddAttribute<PcitureTree>(attribute);
        }

        public ConnectionCollection GetConnectionCollection()
        {
            return this.GetAttribute(typeof(ConnectionCollection)) as ConnectionCollection;
        }

        public void SetConnectionCollection(ConnectionCollection attribute)
        {
            this.AddAttribute<ConnectionCollection>(attribute);
        }

        public TreeNodeLoader GetTreeNodeLoader()
        {
            return this.GetAttribute(typeof(TreeNodeLoader)) as TreeNodeLoader;
        }

        public void SetTreeNodeLoader(TreeNodeLoader attribute)
        {
            this.AddAttribute<TreeNodeLoader>(attribute);
        }

        public ComponentEditor GetComponentEditor()
        {
            return this.GetAttribute(typeof(ComponentEditor)) as ComponentEditor;
        }

        public void SetComponentEditor(ComponentEditor attribute)
        {
            this.AddAttribute<ComponentEditor>(attribute);
        }

        public ResourceContext GetResourceContext()
        {
            return this.GetAttribute(typeof(ResourceContext)) as ResourceContext;
        }

        public void SetResourceContext(ResourceContext attribute)
        {
            this.AddAttribute<ResourceContext>(attribute);
        }

        public ReferenceInfo GetReferenceInfo()
        {
            return this.GetAttribute(typeof(ReferenceInfo)) as ReferenceInfo;
        }

        public void SetReferenceInfo(ReferenceInfo attribute)
        {
            this.AddAttribute<ReferenceInfo>(attribute);
        }

        public DirectoryStack GetDirectoryStack()
        {
            return this.GetAttribute(typeof(DirectoryStack)) as DirectoryStack;
        }

        public void SetDirectoryStack(DirectoryStack attribute)
        {
            this.AddAttribute<DirectoryStack>(attribute);
        }

        public RegistryLayout GetRegistryLayout()
        {
            return this.GetAttribute(typeof(RegistryLayout)) as RegistryLayout;
        }

        public void SetRegistryLayout(RegistryLayout attribute)
        {
            this.AddAttribute<RegistryLayout>(attribute);
        }

        public ComponentSerializer GetComponentSerializer()
        {
            return this.GetAttribute(typeof(ComponentSerializer)) as ComponentSerializer;
        }

        public void SetComponentSerializer(ComponentSerializer attribute)
        {
            this.AddAttribute<ComponentSerializer>(attribute);
        }

        public PcitureDesigner GetPcitureDesigner()
        {
            return this.GetAttribute(typeof(PcitureDesigner)) as PcitureDesigner;
        }

        public void SetPcitureDesigner(PcitureDesigner attribute)
        {
            this.AddAttribute<PcitureDesigner>(attribute);
        }

        public AddinContext GetAddinContext()
        {
            return this.GetAttribute(typeof(AddinContext)) as AddinContext;
        }

        public void SetAddinContext(AddinContext attribute)
        {
            this.AddAttribute<AddinContext>(attribute);
        }

        public ViewDictionary GetViewDictionary()
        {
            return this.GetAttribute(typeof(ViewDictionary)) as ViewDictionary;
        }

        public void SetViewDictionary(ViewDictionary attribute)
        {
            this.AddAttribute<ViewDictionary>(attribute);
        }

        public TreeNodeDictionary GetTreeNodeDictionary()
        {
            return this.GetAttribute(typeof(TreeNodeDictionary)) as TreeNodeDictionary;
        }

        public void SetTreeNodeDictionary(TreeNodeDictionary attribute)
        {
            this.AddAttribute<TreeNodeDictionary>(attribute);
        }

        public DatabaseSite GetDatabaseSite()
        {
            return this.GetAttribute(typeof(DatabaseSite)) as DatabaseSite;
        }

        public void SetDatabaseSite(DatabaseSite attribute)
        {
            this.AddAttribute<DatabaseSite>(attribute);
        }

        public ProcessSettings GetProcessSettings()
        {
            return this.GetAttribute(typeof(ProcessSettings)) as ProcessSettings;
        }

        public void SetProcessSettings(ProcessSettings attribute)
        {
            this.AddAttribute<ProcessSettings>(attribute);
        }

        public DialogManager GetDialogManager()
        {
            return this.GetAttribute(typeof(DialogManager)) as DialogManager;
        }

        public void SetDialogManager(DialogManager attribute)
        {
            this.AddAttribute<DialogManager>(attribute);
        }

        public ConfigSite GetConfigSite()
        {
            return this.GetAttribute(typeof(ConfigSite)) as ConfigSite;
        }

        public void SetConfigSite(ConfigSite attribute)
        {
            this.AddAttribute<ConfigSite>(attribute);
        }

        public Form GetForm()
        {
            return this.GetAttribute(typeof(Form)) as Form;
        }

        public void SetForm(Form attribute)
        {
            this.AddAttribute<Form>(attribute);
        }

        public ReferenceOptions GetReferenceOptions()
        {
            return this.GetAttribute(typeof(ReferenceOptions)) as ReferenceOptions;
        }

        public void SetReferenceOptions(ReferenceOptions attribute)
        {
            this.AddAttribute<ReferenceOptions>(attribute);
        }

        /// <summary>
        /// Each of these short-named methods returns exactly what the Get method it calls returns.
        /// </summary>
        public ToolboxTable ProcessFunction() { return this.GetToolboxTable(); }
        public XmlFileDictionary bnv() { return this.GetXmlFileDictionary(); }
        public LineOptions bnw() { return this.GetLineOptions(); }
        public EditorStack bnx() { return this.GetEditorStack(); }
        public RegistryStack bny() { return this.GetRegistryStack(); }
        public DriveLayout bnz() { return this.GetDriveLayout(); }
        public PcitureTree boa() { return this.GetPcitureTree(); }
        public ConnectionCollection bob() { return this.GetConnectionCollection(); }
        public TreeNodeLoader boc() { return this.GetTreeNodeLoader(); }
        public ComponentEditor bod() { return this.GetComponentEditor(); }
        public ResourceContext boe() { return this.GetResourceContext(); }
        public ReferenceInfo bof() { return this.GetReferenceInfo(); }
        public DirectoryStack bog() { return this.GetDirectoryStack(); }
        public RegistryLayout boh() { return this.GetRegistryLayout(); }
        public ComponentSerializer boi() { return this.GetComponentSerializer(); }
        public PcitureDesigner boj() { return this.GetPcitureDesigner(); }
        public AddinContext bok() { return this.GetAddinContext(); }
        public ViewDictionary bol() { return this.GetViewDictionary(); }
        public TreeNodeDictionary bom() { return this.GetTreeNodeDictionary(); }
        public DatabaseSite bon() { return this.GetDatabaseSite(); }
        public ProcessSettings boo() { return this.GetProcessSettings(); }
        public DialogManager bop() { return this.GetDialogManager(); }
        public ConfigSite boq() { return this.GetConfigSite(); }
        public Form bor() { return this.GetForm(); }
        public ReferenceOptions bos() { return this.GetReferenceOptions(); }

        /// <summary>
        /// These overloads forward to the matching Set method. Overload resolution uses the
        /// argument's compile-time type, so an attribute held in a StunAttribute variable matches
        /// none of them.
        /// </summary>
        public void ProcessFunction(ToolboxTable attribute) { this.SetToolboxTable(attribute); }
        public void ProcessFunction(XmlFileDictionary attribute) { this.SetXmlFileDictionary(attribute); }
        public void ProcessFunction(LineOptions attribute) { this.SetLineOptions(attribute); }
        public void ProcessFunction(EditorStack attribute) { this.SetEditorStack(attribute); }
        public void ProcessFunction(RegistryStack attribute) { this.SetRegistryStack(attribute); }
        public void ProcessFunction(DriveLayout attribute) { this.SetDriveLayout(attribute); }
        public void ProcessFunction(PcitureTree attribute) { this.SetPcitureTree(attribute); }
        public void ProcessFunction(ConnectionCollection attribute) { this.SetConnectionCollection(attribute); }
        public void ProcessFunction(TreeNodeLoader attribute) { this.SetTreeNodeLoader(attribute); }
        public void ProcessFunction(ComponentEditor attribute) { this.SetComponentEditor(attribute); }
        public void ProcessFunction(ResourceContext attribute) { this.SetResourceContext(attribute); }
        public void ProcessFunction(ReferenceInfo attribute) { this.SetReferenceInfo(attribute); }
        public void ProcessFunction(DirectoryStack attribute) { this.SetDirectoryStack(attribute); }
        public void ProcessFunction(RegistryLayout attribute) { this.SetRegistryLayout(attribute); }
        public void ProcessFunction(ComponentSerializer attribute) { this.SetComponentSerializer(attribute); }
        public void ProcessFunction(PcitureDesigner attribute) { this.SetPcitureDesigner(attribute); }
        public void ProcessFunction(AddinContext attribute) { this.SetAddinContext(attribute); }
        public void ProcessFunction(ViewDictionary attribute) { this.SetViewDictionary(attribute); }
        public void ProcessFunction(TreeNodeDictionary attribute) { this.SetTreeNodeDictionary(attribute); }
        public void ProcessFunction(DatabaseSite attribute) { this.SetDatabaseSite(attribute); }
        public void ProcessFunction(ProcessSettings attribute) { this.SetProcessSettings(attribute); }
        public void ProcessFunction(DialogManager attribute) { this.SetDialogManager(attribute); }
        public void ProcessFunction(ConfigSite attribute) { this.SetConfigSite(attribute); }
        public void ProcessFunction(Form attribute) { this.SetForm(attribute); }
        public void ProcessFunction(ReferenceOptions attribute) { this.SetReferenceOptions(attribute); }

        /// <summary>
        /// Encodes the message for the wire; see ToByteArray.
        /// </summary>
        public byte[] QuoteSymbol()
        {
            // Produces the same result as ToByteArray, including the exception for a type with no
            // registered ancestor.
            return this.ToByteArray();
        }

        /// <summary>
        /// Decodes one message; null when the data is not a complete, registered STUN message.
        /// </summary>
        public static StunMessage ProcessFunction(byte[] data)
        {
            return StunMessage.Parse(data);
        }

        /// <summary>
        /// The out length is filled the same way Parse fills it, even when null is returned.
        /// </summary>
        public static StunMessage ProcessFunction(byte[] data, out int length)
        {
            return StunMessage.Parse(data, out length);
        }

        /// <summary>
        /// Builds a message of the same method as the given message type (see Create).
        /// </summary>
        public static StunMessage ProcessFunction(Type type, StunMessageClass messageType, byte[] transactionId)
        {
            return StunMessage.Create(type, messageType, transactionId);
        }

        /// <summary>
        /// Guid.ToByteArray yields 16 bytes. The call with offset 0 and count 12 cuts it to the
        /// length the constructor requires.
        /// </summary>
        internal static byte[] CreateTransactionId()
        {
            Guid guid = Guid.NewGuid();
            byte[] array = guid.ToByteArray();
            byte[] result = PathEditor.ProcessFunction(array, 0, 12);
            return result;
        }

        /// <summary>
        /// Matches in list order with IsAssignableFrom. Asking for a base attribute type returns
        /// the first attribute of any derived type, and the result is null when nothing matches.
        /// </summary>
        internal StunAttribute GetAttribute(Type type)
        {
            List<StunAttribute> attributes = this.AttributeList;
            using (List<StunAttribute>.Enumerator enumerator = attributes.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var value = enumerator.Current;
                    if (type.IsAssignableFrom(value.GetType()))
                    {
                        return value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the runtime type of the new attribute, not A, so Parse's
        /// AddAttribute&lt;StunAttribute&gt; still replaces per concrete type. For example, [X1, Y]
        /// plus X2 becomes [Y, X2]. An attribute of a base type is removed only when its exact base
        /// type is added again.
        /// </summary>
        internal void AddAttribute<A>(A attribute) where A : StunAttribute
        {
            int num = 0;
            while (num < this.AttributeList.Count)
            {
                StunAttribute existing = this.AttributeList[num];
                if (attribute.GetType().IsAssignableFrom(existing.GetType()))
                {
                    // Decrementing after RemoveAt cancels the increment below, so the element that
                    // moved into this index is checked next instead of skipped.
                    this.AttributeList.RemoveAt(num--);
                }
                num++;
            }
            this.AttributeList.Add(attribute);
        }

        public byte[] ToByteArray()
        {
            OptionsResolver message = new OptionsResolver();
            // The id comes from the base class, with GetTypeId walking further up if needed. A
            // message class that is not registered, and has no registered ancestor, reaches the
            // exception below.
            Type messageClass = this.GetType().BaseType;
            byte typeId = StunMessage.GetTypeId(messageClass);
            if (typeId == 0)
            {
                string text = StringResources.GetResourceString(StringResources.StunPayloadType);
                throw new Exception(text);
            }
            byte[] typeBytes = StunMessage.GetMessageType(typeId, this.MessageType);
            LineOptions lineOptions = null;
            RegistryStack registryStack = null;
            OptionsResolver body = new OptionsResolver();
            List<StunAttribute> attributes = this.AttributeList;
            using (List<StunAttribute>.Enumerator enumerator = attributes.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    StunAttribute attribute = enumerator.Current;
                    // These two types are kept aside instead of going into the body. If the list
                    // holds several matching entries, such as subclasses, the last one seen is
                    // used.
                    if (attribute is LineOptions)
                    {
                        lineOptions = (LineOptions)attribute;
                    }
                    else
                    {
                        if (attribute is RegistryStack)
                        {
                            registryStack = (RegistryStack)attribute;
                        }
                        else
                        {
                            // Every other attribute contributes its own encoding, in list order,
                            // to the body.
                            body.PartitionsToAdd(attribute.RemoveAt());
                        }
                    }
                }
            }
            // The header order is type, length, cookie, then transaction id, which gives the 20
            // bytes Parse expects before the attributes.
            message.PartitionsToAdd(typeBytes);
            // This length counts only the body, not the two held-back attributes. The trailers
            // below add their sizes to it afterwards.
            int length = body.Content;
            byte[] lengthBytes = PathEditor.bjl(length);
            message.PartitionsToAdd(lengthBytes);
            message.PartitionsToAdd(StunMessage.MagicCookie);
            message.PartitionsToAdd(this.TransactionId);
            message.PartitionsToAdd(body);
            // The length field is rewritten to include 24 more bytes before bub sees the message.
            // The value bub computes therefore covers a header that already counts this trailer.
            if (registryStack != null)
            {
                length += 24;
                lengthBytes = PathEditor.bjl(length);
                message.PartitionsToAdd(2, 2);
                message.PartitionsToAdd(2, lengthBytes);
                // Runs on everything written so far, header and body, and its output is appended.
                byte[] trailer = registryStack.bub(message.RemoveAt());
                message.PartitionsToAdd(trailer);
            }
            // This block runs after the RegistryStack block on purpose. It adds 8 to the length
            // and hands the whole message, including any RegistryStack trailer, to
            // LineOptions.RemoveAt. For example, a 12-byte body with both trailers ends with
            // length 44.
            if (lineOptions != null)
            {
                length += 8;
                lengthBytes = PathEditor.bjl(length);
                message.PartitionsToAdd(2, 2);
                message.PartitionsToAdd(2, lengthBytes);
                byte[] trailer = lineOptions.RemoveAt(message.RemoveAt());
                message.PartitionsToAdd(trailer);
            }
            return message.RemoveAt();
        }

        /// <summary>
        /// Discards the byte count. Use the out overload to learn how many bytes the message spans.
        /// </summary>
        public static StunMessage Parse(byte[] data)
        {
            int length = 0;
            return StunMessage.Parse(data, out length);
        }

        public static StunMessage Parse(byte[] data, out int length)
        {
            // Messages shorter than the 20-byte header, null data, and data whose first byte's
            // QuoteSymbol value exceeds 63 are rejected with length 0.
            if (data == null || data.Length < 20 || PathEditor.QuoteSymbol(data[0]) > 63)
            {
                length = 0;
                return null;
            }

            byte[] header = PathEditor.ProcessFunction(data, 0, 20);
            // Mask 239 clears bit 0x10 to leave the method id, while the class comes from bit 0 of
            // byte 0 and bit 0x10 of byte 1. For example, 0x01 0x13 decodes to method 0x03 with
            // the error-response class.
            byte method = (byte)(header[1] & 239);
            byte responseBit = (byte)(header[0] & 1);
            byte errorBit = (byte)(header[1] & 16);
            // Defaults to the request class, which covers the remaining case where both bits are
            // clear.
            StunMessageClass messageType = StunMessageClass.BindingRequest;
            if (responseBit == 1 && errorBit == 0)
            {
                messageType = StunMessageClass.BindingResponse;
            }
            else
            {
                if (responseBit == 1 && errorBit == 16)
                {
                    messageType = StunMessageClass.BindingErrorResponse;
                }
                else
                {
                    if (responseBit == 0 && errorBit == 16)
                    {
                        messageType = StunMessageClass.BindingIndication;
                    }
                }
            }
            header = PathEditor.ProcessFunction(data, 0, 20);
            // The length field sits at offset 2 of the header. The out length, header plus body,
            // is set before any later check, so a null result can still report how many bytes the
            // message needs.
            int bodyLength = PathEditor.ProcessFunction(header, 2);
            length = 20 + bodyLength;
            // A partial message returns null while length still holds the full size, letting the
            // caller wait for more bytes.
            if (length > data.Length)
            {
                return null;
            }
            byte[] cookie = PathEditor.ProcessFunction(data, 4, 4);
            for (int i = 0; i < StunMessage.MagicCookie.Length; i++)
            {
                if (StunMessage.MagicCookie[i] != cookie[i])
                {
                    return null;
                }
            }
            byte[] transactionId = PathEditor.ProcessFunction(data, 8, 12);
            // An unregistered method id yields null here.
            StunMessage message = StunMessage.Create(method, messageType, transactionId);
            if (message == null)
            {
                return null;
            }
            // Needed because request and indication factories build messages without the parsed
            // id.
            message.TransactionId = transactionId;
            byte[] attributes = PathEditor.ProcessFunction(data, 20, bodyLength);
            int offset = 0;
            // Each attribute starts with a 4-byte header. Fewer than 4 remaining bytes end the
            // loop.
            while (offset + 4 <= attributes.Length)
            {
                byte[] attributeHeader = PathEditor.CloneMenuItem(attributes, offset);
                short attributeLength = StunAttribute.QuoteSymbol(attributeHeader);
                // A zero or negative length stops parsing, and the attributes decoded so far are
                // kept.
                if (attributeLength <= 0)
                {
                    break;
                }
                int attributeSize = attributeLength + 4;
                // An attribute that would run past the body stops parsing instead of being read
                // partially.
                if (attributeSize > attributes.Length - offset)
                {
                    break;
                }
                // Copies the message from its start up to this attribute, 20 + offset bytes, so an
                // attribute can be checked against the bytes that come before it.
                OptionsResolver prefix = new OptionsResolver(PathEditor.ProcessFunction(data, 0, 20 + offset));

                // Rounds up to a multiple of 4. For example, offset 8 with attribute length 5
                // gives size 9, and end 17 becomes 20.
                int end = offset + attributeSize;
                for (; end % 4 > 0; end += 1)
                {
                }
                byte[] lengthBytes = PathEditor.ProcessFunction((short)end);
                // Writes that rounded end into the copy's length field at offset 2. The prefix
                // then reads as if the message ended with this attribute.
                prefix.PartitionsToAdd(2, 2);
                prefix.PartitionsToAdd(2, lengthBytes);
                byte[] attributeBytes = PathEditor.ProcessFunction(attributes, offset, attributeSize);
                // The attribute bytes exclude padding. A null result is skipped, and later
                // attributes are still read.
                StunAttribute attribute = StunAttribute.HideForm(attributeBytes, transactionId, prefix.RemoveAt());

                if (attribute != null)
                {
                    // A repeated attribute of the same runtime type replaces the earlier one, so
                    // the last occurrence wins.
                    message.AddAttribute<StunAttribute>(attribute);
                }
                // Advances past the attribute and then its padding. In the example above, offset 8
                // plus size 9 gives 17, which rounds to 20.
                offset += attributeSize;
                for (; offset % 4 > 0; offset += 1)
                {
                }
            }
            // The message may hold fewer attributes than the data if parsing stopped early, and no
            // error is reported for that.
            return message;
        }
    }

    /// <summary>TURN Allocate method (RFC 5766 section 6): AllocateRequest, DeviceLayout.</summary>
    internal abstract class AllocateMethod : StunMessage
    {
        /// <summary>
        /// The registry is keyed by this class's full name. ToByteArray and Create(Type...)
        /// therefore find id 0x03 through the BaseType of a class that derives from it.
        /// </summary>
        protected AllocateMethod(StunMessageClass messageType, byte[] transactionId) : base(messageType, transactionId) { }
    }

    /// <summary>TURN Refresh method (RFC 5766 section 7): ConditionSite, SelectionType.</summary>
    internal abstract class RefreshMethod : StunMessage
    {
        /// <summary>
        /// Registered under id 0x04. Concrete Refresh messages must derive from this class for
        /// their id to be found.
        /// </summary>
        protected RefreshMethod(StunMessageClass messageType, byte[] transactionId) : base(messageType, transactionId) { }
    }

    /// <summary>TURN Send method (RFC 5766 section 10.1): CommandDesigner.</summary>
    internal abstract class SendMethod : StunMessage
    {
        /// <summary>
        /// Registered under id 0x06. Every message class maps to a CommandDesigner.
        /// </summary>
        protected SendMethod(StunMessageClass messageType, byte[] transactionId) : base(messageType, transactionId) { }
    }

    /// <summary>TURN Data method (RFC 5766 section 10.3): Context.</summary>
    internal abstract class DataMethod : StunMessage
    {
        /// <summary>
        /// Registered under id 0x07. Every message class maps to a Context.
        /// </summary>
        protected DataMethod(StunMessageClass messageType, byte[] transactionId) : base(messageType, transactionId) { }
    }

    /// <summary>TURN CreatePermission method (RFC 5766 section 9): EditorAttribute, PackageScope.</summary>
    internal abstract class CreatePermissionMethod : StunMessage
    {
        /// <summary>
        /// Registered under id 0x08. Concrete CreatePermission messages must derive from this class
        /// for their id to be found.
        /// </summary>
        protected CreatePermissionMethod(StunMessageClass messageType, byte[] transactionId) : base(messageType, transactionId) { }
    }

    /// <summary>TURN ChannelBind method (RFC 5766 section 11): ActivityDesigner, ClientSite.</summary>
    internal abstract class ChannelBindMethod : StunMessage
    {
        /// <summary>
        /// Registered under id 0x09. The 12-byte transaction id check happens in the StunMessage
        /// constructor this forwards to.
        /// </summary>
        protected ChannelBindMethod(StunMessageClass messageType, byte[] transactionId) : base(messageType, transactionId) { }
    }
}
