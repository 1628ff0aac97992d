using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    internal abstract class StunAttribute
    {
        internal abstract byte[] ProcessFunction();

        static Dictionary<string, ContextAttribute> lastName;
        static object tc;
        /// <summary>
        /// The dictionary and lock object must be created first. Every registration call further
        /// down takes the lock and writes into the dictionary, so moving these two lines lower
        /// would make those calls fail.
        /// </summary>
        static StunAttribute()
        {
            // The registry is keyed by a string derived from the attribute's Type. Each value
            // pairs the two-byte wire key with the factory delegate that builds the instance.
            lastName = PackageAttributeConditionAttribute.ProcessFunction();
            tc = FileToken.ProcessFunction();

            // These byte tables are filled before any attribute kind is registered, so they are
            // complete by the time a registration runs.
            AddinSetConditionAttribute.ProcessFunction(
                ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(16376)));
            SymbolFactoryConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16380)] =
                (byte)StreamCollection.ProcessFunction(16384);
            SymbolFactoryConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16388)] =
                (byte)StreamCollection.ProcessFunction(16392);
            SymbolFactoryConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16396)] =
                (byte)StreamCollection.ProcessFunction(16400);
            SymbolFactoryConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16404)] =
                (byte)StreamCollection.ProcessFunction(16408);
            CommandContextConditionAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(23122));

            ProjectTokenConditionAttribute.ProcessFunction(
                ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(16412)));
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16416)] =
                (byte)StreamCollection.ProcessFunction(16420);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16424)] =
                (byte)StreamCollection.ProcessFunction(16428);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16432)] =
                (byte)StreamCollection.ProcessFunction(16436);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16440)] =
                (byte)StreamCollection.ProcessFunction(16444);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16448)] =
                (byte)StreamCollection.ProcessFunction(16452);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16456)] =
                (byte)StreamCollection.ProcessFunction(16460);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16464)] =
                (byte)StreamCollection.ProcessFunction(16468);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16472)] =
                (byte)StreamCollection.ProcessFunction(16476);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16480)] =
                (byte)StreamCollection.ProcessFunction(16484);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16488)] =
                (byte)StreamCollection.ProcessFunction(16492);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16496)] =
                (byte)StreamCollection.ProcessFunction(16500);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16504)] =
                (byte)StreamCollection.ProcessFunction(16508);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16512)] =
                (byte)StreamCollection.ProcessFunction(16516);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16520)] =
                (byte)StreamCollection.ProcessFunction(16524);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16528)] =
                (byte)StreamCollection.ProcessFunction(16532);
            OutlineOptionsConditionAttribute.ProcessFunction()[StreamCollection.ProcessFunction(16536)] =
                (byte)StreamCollection.ProcessFunction(16540);
            PaneTableConditionAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(34360));

            // Each call registers one attribute kind. The boolean flag picks the first byte of the
            // wire key, the byte argument becomes the second byte, and the delegate builds that
            // kind from received bytes.
            QuoteSymbol(PartitionList.ProcessFunction(ToolbarStreamActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16588) != 0,
                        (byte)StreamCollection.ProcessFunction(16544),
                        new StreamProvider(QuoteSymbol));
            QuoteSymbol(PartitionList.ProcessFunction(DiskLayoutActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16592) != 0,
                        (byte)StreamCollection.ProcessFunction(16548),
                        new StreamProvider(HideForm));
            QuoteSymbol(PartitionList.ProcessFunction(DeploymentHelperActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16596) != 0,
                        (byte)StreamCollection.ProcessFunction(16552),
                        new StreamProvider(GenerateFile));
            QuoteSymbol(PartitionList.ProcessFunction(EditorSiteActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16600) != 0,
                        (byte)StreamCollection.ProcessFunction(16556),
                        new StreamProvider(RemoveServer));
            QuoteSymbol(PartitionList.ProcessFunction(ConfigStreamActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16604) != 0,
                        (byte)StreamCollection.ProcessFunction(16560),
                        new StreamProvider(QuoteDockingPane));
            QuoteSymbol(PartitionList.ProcessFunction(SolutionFactoryActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16608) != 0,
                        (byte)StreamCollection.ProcessFunction(16564),
                        new StreamProvider(ExitIcon));
            QuoteSymbol(PartitionList.ProcessFunction(DeviceListActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16612) != 0,
                        (byte)StreamCollection.ProcessFunction(16568),
                        new StreamProvider(UpdateControl));
            QuoteSymbol(PartitionList.ProcessFunction(WindowInfoActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16616) != 0,
                        (byte)StreamCollection.ProcessFunction(16572),
                        new StreamProvider(CloneMenuItem));
            QuoteSymbol(PartitionList.ProcessFunction(EmulatorDesignerActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16620) != 0,
                        (byte)StreamCollection.ProcessFunction(16576),
                        new StreamProvider(SearchRegistry));
            QuoteSymbol(PartitionList.ProcessFunction(PartitionTypeActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16624) != 0,
                        (byte)StreamCollection.ProcessFunction(16580),
                        new StreamProvider(NavigateContext));
            QuoteSymbol(PartitionList.ProcessFunction(BuilderAttributeActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16628) != 0,
                        (byte)StreamCollection.ProcessFunction(16584),
                        new StreamProvider(DeleteAssistant));

            QuoteSymbol(PartitionList.ProcessFunction(EmulatorEventArgsActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16648) != 0,
                        (byte)StreamCollection.ProcessFunction(16632),
                        new StreamProvider(CopyView));
            QuoteSymbol(PartitionList.ProcessFunction(StoreStreamActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16652) != 0,
                        (byte)StreamCollection.ProcessFunction(16636),
                        new StreamProvider(UncheckDomain));
            QuoteSymbol(PartitionList.ProcessFunction(BitmapTableActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16656) != 0,
                        (byte)StreamCollection.ProcessFunction(16640),
                        new StreamProvider(DeleteContext));
            QuoteSymbol(PartitionList.ProcessFunction(NetworkLoaderActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16660) != 0,
                        (byte)StreamCollection.ProcessFunction(16644),
                        new StreamProvider(AttachContext));

            QuoteSymbol(PartitionList.ProcessFunction(IconTokenActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16704) != 0,
                        (byte)StreamCollection.ProcessFunction(16664),
                        new StreamProvider(ExitTextFile));
            QuoteSymbol(PartitionList.ProcessFunction(MemoryTypeActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16708) != 0,
                        (byte)StreamCollection.ProcessFunction(16668),
                        new StreamProvider(OrderTextFile));
            QuoteSymbol(PartitionList.ProcessFunction(ConditionContextActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16712) != 0,
                        (byte)StreamCollection.ProcessFunction(16672),
                        new StreamProvider(ClearClient));
            QuoteSymbol(PartitionList.ProcessFunction(ComponentScopeActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16716) != 0,
                        (byte)StreamCollection.ProcessFunction(16676),
                        new StreamProvider(RegisterPath));
            QuoteSymbol(PartitionList.ProcessFunction(ConditionInvokerActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16720) != 0,
                        (byte)StreamCollection.ProcessFunction(16680),
                        new StreamProvider(ProcessPciture));
            QuoteSymbol(PartitionList.ProcessFunction(OutlineResolverActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16724) != 0,
                        (byte)StreamCollection.ProcessFunction(16684),
                        new StreamProvider(EnableEmulator));
            QuoteSymbol(PartitionList.ProcessFunction(SelectionListActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16728) != 0,
                        (byte)StreamCollection.ProcessFunction(16688),
                        new StreamProvider(UncheckNode));
            QuoteSymbol(PartitionList.ProcessFunction(DeviceHelperActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16732) != 0,
                        (byte)StreamCollection.ProcessFunction(16692),
                        new StreamProvider(RemoveImage));
            QuoteSymbol(PartitionList.ProcessFunction(XmlFileStackActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16736) != 0,
                        (byte)StreamCollection.ProcessFunction(16696),
                        new StreamProvider(RegisterQueue));
            QuoteSymbol(PartitionList.ProcessFunction(RegistryFactoryActionInfo.ProcessFunction()),
                        StreamCollection.ProcessFunction(16740) != 0,
                        (byte)StreamCollection.ProcessFunction(16700),
                        new StreamProvider(DeleteSymbol));
        }
        /// <summary>
        /// This constructor is protected so that only the concrete attribute kinds can create
        /// instances. Decoding reaches those kinds through the registered delegates.
        /// </summary>
        protected StunAttribute()
        {
        }
        // Properties
        protected internal static byte[] BlankIPv4AddressBytes { get; internal set; }
        protected internal static string BlankIPv4Address { get; internal set; }
        protected internal static byte[] BlankIPv6AddressBytes { get; internal set; }
        protected internal static string BlankIPv6Address { get; internal set; }
        // Methods
        private static StunAttribute QuoteSymbol(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ToolboxTable.QuoteSymbol(rawData);
        }
        private static StunAttribute HideForm(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return XmlFileDictionary.QuoteSymbol(rawData);
        }
        private static StunAttribute GenerateFile(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            byte[] moreRawData = RegistryStreamConditionAttribute.ProcessFunction(e);
            return LineOptions.QuoteSymbol(rawData, moreRawData);
        }
        private static StunAttribute RemoveServer(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return EditorStack.QuoteSymbol(rawData);
        }
        private static StunAttribute QuoteDockingPane(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            byte[] moreRawData = RegistryStreamConditionAttribute.ProcessFunction(e);
            return RegistryStack.QuoteSymbol(rawData, moreRawData);
        }
        private static StunAttribute ExitIcon(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return DriveLayout.QuoteSymbol(rawData);
        }
        private static StunAttribute UpdateControl(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return PcitureTree.QuoteSymbol(rawData);
        }
        private static StunAttribute CloneMenuItem(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ConnectionCollection.QuoteSymbol(rawData);
        }
        private static StunAttribute SearchRegistry(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return TreeNodeLoader.btz(rawData);
        }
        private static StunAttribute NavigateContext(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ComponentEditor.QuoteSymbol(rawData);
        }
        /// <summary>
        /// This factory reads its second buffer through a different accessor than the two-buffer
        /// factories above it.
        /// </summary>
        private static StunAttribute DeleteAssistant(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            byte[] moreRawData = ToolboxServiceConditionAttribute.ProcessFunction(e);
            return ResourceContext.QuoteSymbol(rawData, moreRawData);
        }
        private static StunAttribute CopyView(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ReferenceInfo.QuoteSymbol(rawData);
        }
        private static StunAttribute UncheckDomain(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return DirectoryStack.QuoteSymbol(rawData);
        }
        private static StunAttribute DeleteContext(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return RegistryLayout.QuoteSymbol(rawData);
        }
        private static StunAttribute AttachContext(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ComponentSerializer.QuoteSymbol(rawData);
        }
        private static StunAttribute ExitTextFile(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return PcitureDesigner.QuoteSymbol(rawData);
        }
        private static StunAttribute OrderTextFile(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return AddinContext.QuoteSymbol(rawData);
        }
        private static StunAttribute ClearClient(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ViewDictionary.QuoteSymbol(rawData);
        }
        private static StunAttribute RegisterPath(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return TreeNodeDictionary.QuoteSymbol(rawData);
        }
        private static StunAttribute ProcessPciture(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return DatabaseSite.QuoteSymbol(rawData);
        }
        private static StunAttribute EnableEmulator(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ProcessSettings.QuoteSymbol(rawData);
        }
        private static StunAttribute UncheckNode(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return DialogManager.QuoteSymbol(rawData);
        }
        private static StunAttribute RemoveImage(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            return ConfigSite.QuoteSymbol(rawData);
        }
        private static StunAttribute RegisterQueue(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            byte[] moreRawData = ToolboxServiceConditionAttribute.ProcessFunction(e);
            return Form.QuoteSymbol(rawData, moreRawData);
        }
        private static StunAttribute DeleteSymbol(EditorContext e)
        {
            byte[] rawData = PackageFactoryConditionAttribute.ProcessFunction(e);
            byte[] moreRawData = ToolboxServiceConditionAttribute.ProcessFunction(e);
            return ReferenceOptions.QuoteSymbol(rawData, moreRawData);
        }
        /// <summary>
        /// This registers or re-registers a kind. Assigning through the indexer means a second
        /// registration of the same Type replaces the first one silently, with no exception.
        /// </summary>
        internal static void QuoteSymbol(Type type, bool p0, byte p1,
                                StreamProvider method)
        {
            // The flag starts with a lookup value and is passed by reference to the acquire call.
            // The finally block releases only when that call has set the flag. This keeps an
            // exception thrown during acquisition from releasing a lock that was never taken.
            bool lockDrop = StreamCollection.ProcessFunction(16252) != 0;
            try
            {
                ToolbarList.ProcessFunction(tc, ref lockDrop);
                byte code = (byte)(p0 ? StreamCollection.ProcessFunction(16260) :
                                        StreamCollection.ProcessFunction(16256));
                // The key array's length and the positions of the code byte and the type byte all
                // come from lookup slots. Encoding and decoding compare these arrays directly, so
                // both sides have to use the same slots.
                byte[] key = new byte[StreamCollection.ProcessFunction(16264)];
                key[StreamCollection.ProcessFunction(16268)] = code;
                key[StreamCollection.ProcessFunction(16272)] = p1;
                lastName[ProcessConverter.ProcessFunction(type)] =
                            new ContextAttribute(key, method);
            }
            finally
            {
                if (lockDrop)
                    TemplateStack.ProcessFunction(tc);
            }
        }
        /// <summary>
        /// This reports whether the exact Type is registered. Unlike bov, it does not fall back to
        /// a related type.
        /// </summary>
        internal static bool QuoteSymbol(Type type)
        {
            bool lockDrop = StreamCollection.ProcessFunction(16276) != 0;
            try
            {
                ToolbarList.ProcessFunction(tc, ref lockDrop);
                return lastName.ContainsKey(ProcessConverter.ProcessFunction(type));
            }
            finally
            {
                if (lockDrop)
                    TemplateStack.ProcessFunction(tc);
            }
        }
        /// <summary>
        /// This returns the wire key for a Type, or null when neither the Type nor its fallback
        /// type is registered.
        /// </summary>
        public static byte[] bov(Type type)
        {
            bool lockDrop = StreamCollection.ProcessFunction(16280) != 0;
            try
            {
                ToolbarList.ProcessFunction(tc, ref lockDrop);
                ContextAttribute attr = ConfigHelperActionInfo.lastName;
                // The lookup happens under the lock. The fallback path below runs after the
                // finally block, so the recursive call takes the lock again on its own and the
                // lock is never held twice.
                if (lastName
                    .TryGetValue(ProcessConverter.ProcessFunction(type), out attr))
                    return ActivatorInfoConditionAttribute.ProcessFunction(attr);
            }
            finally
            {
                if (lockDrop)
                    TemplateStack.ProcessFunction(tc);
            }
            // On a miss, lookup moves on to a related type derived from this one. The recursion
            // continues while the check on that type passes, and it ends with null once the check
            // fails.
            Type source = BuilderEventArgs.ProcessFunction(type);
            if (ClientOptions.ProcessFunction(source, ToolboxServiceActionInfo.lastName))
                return bov(source);
            return null;
        }
        /// <summary>
        /// This decodes one attribute from a tag byte and a type byte. It returns null when no
        /// registered key matches, so callers have to handle unknown kinds.
        /// </summary>
        public static StunAttribute QuoteSymbol(byte tag, byte type, byte[] key,
                                         byte[] rawData, byte[] moreRawData)
        {
            bool lockDrop = StreamCollection.ProcessFunction(16284) != 0;
            try
            {
                ToolbarList.ProcessFunction(tc, ref lockDrop);
                // This builds a probe key in the same layout as the registered keys, so it can be
                // compared with them byte by byte.
                byte[] labelID = new byte[StreamCollection.ProcessFunction(16288)];
                labelID[StreamCollection.ProcessFunction(16292)] = tag;
                labelID[StreamCollection.ProcessFunction(16296)] = type;
                // The search is a linear scan over all registrations. Dictionary key order is not
                // fixed, so if two registrations shared the same key bytes, which one matched
                // would be arbitrary.
                foreach (string code in lastName.Keys)
                {
                    ContextAttribute attr = lastName[code];
                    if (!PathEditor
                        .QuoteSymbol(ActivatorInfoConditionAttribute.ProcessFunction(attr),
                        labelID))
                        continue;
                    // The factory is invoked while the lock is still held. This means a factory
                    // must not register a new kind.
                    return DeviceInvokerConditionAttribute.ProcessFunction(
                                        StreamEditorConditionAttribute.ProcessFunction(attr),
                                        new EditorContext(key, rawData, moreRawData));
                }
            }
            finally
            {
                if (lockDrop)
                    TemplateStack.ProcessFunction(tc);
            }
            return null;
        }
        /// <summary>
        /// This serializes the attribute as the registered key, then a length, then the payload,
        /// then padding.
        /// </summary>
        public byte[] QuoteSymbol()
        {
            OptionsResolver writer = new OptionsResolver();
            byte[] array1 = ProcessFunction();
            byte[] array2 = array1;
            Type type = StreamFactory.ProcessFunction(this);
            byte[] array3 = bov(type);
            var array = array3;
            // An instance whose concrete Type, or fallback type, is not registered cannot be
            // written, so this throws instead of emitting a message with no key.
            if (array == null)
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(34176));
            writer.ProcessFunction(array);
            // When the payload is null, the default length from the lookup slot is written and
            // nothing follows it.
            int count = StreamCollection.ProcessFunction(16300);
            if (array2 != null)
                count = (int)FileAttributeConditionAttribute.ProcessFunction(array2);
            // The length field holds the unpadded payload size. Padding bytes are added after the
            // payload and are not counted in it.
            writer.ProcessFunction(PathEditor.bjl(count));
            if (array2 != null)
            {
                writer.ProcessFunction(array2);
                // Fill bytes are appended until the writer's position satisfies the modulus test.
                // For example, with a modulus of 4, a position of 6 would receive two fill bytes
                // to reach 8.
                while (writer.get_ProcessFunction() % StreamCollection.ProcessFunction(16308) >
                     StreamCollection.ProcessFunction(16312))
                    writer.ProcessFunction((byte)StreamCollection.ProcessFunction(16304));
            }
            return writer.QuoteSymbol();
        }
        /// <summary>
        /// Encodes an address value (RFC 5389 section 15.1): a zero byte, the family (1 for IPv4, 2
        /// for IPv6), the port and the address. With a transaction id the port and address are
        /// XORed as for XOR-MAPPED-ADDRESS (section 15.2); with null they are written plain.
        /// </summary>
        internal static byte[] EncodeAddress(string ipAddress, int port, byte[] transactionId)
        {
            byte[] address = System.Net.IPAddress.Parse(ipAddress).GetAddressBytes();
            byte[] portBytes = new byte[] { (byte)(port >> 8), (byte)port };
            if (transactionId != null)
            {
                QuoteSymbol(portBytes, transactionId);
                if (address.Length == 4)
                    QuoteSymbol(address, transactionId);
                else
                    HideForm(address, transactionId);
            }
            byte[] value = new byte[4 + address.Length];
            value[1] = (byte)(address.Length == 4 ? 1 : 2);
            value[2] = portBytes[0];
            value[3] = portBytes[1];
            Buffer.BlockCopy(address, 0, value, 4, address.Length);
            return value;
        }

        /// <summary>
        /// Decodes an address value written by EncodeAddress; a transaction id undoes the XOR.
        /// </summary>
        internal static void DecodeAddress(byte[] data, byte[] transactionId, out string ipAddress, out int port)
        {
            byte[] portBytes = new byte[] { data[2], data[3] };
            byte[] address = new byte[data[1] == 2 ? 16 : 4];
            Buffer.BlockCopy(data, 4, address, 0, address.Length);
            if (transactionId != null)
            {
                QuoteSymbol(portBytes, transactionId);
                if (address.Length == 4)
                    QuoteSymbol(address, transactionId);
                else
                    HideForm(address, transactionId);
            }
            port = (portBytes[0] << 8) | portBytes[1];
            ipAddress = new System.Net.IPAddress(address).ToString();
        }

        /// <summary>
        /// The whole encoded attribute (type, length, value, padding); the same as QuoteSymbol().
        /// </summary>
        internal byte[] RemoveAt()
        {
            return QuoteSymbol();
        }
        /// <summary>
        /// This parses one received attribute. It slices out the header bytes, reads the length,
        /// copies that many payload bytes, and dispatches on the header's tag and type bytes.
        /// </summary>
        public static StunAttribute HideForm(byte[] data,
                                byte[] moreData, byte[] limitData)
        {
            byte[] fragement = PathEditor.ProcessFunction(
                data, StreamCollection.ProcessFunction(16316),
                StreamCollection.ProcessFunction(16320));
            byte[] fragementLL = fragement;
            // The length is read from the header at a fixed offset. It decides how many bytes are
            // copied into the payload, so a length field larger than the data that follows it
            // affects this copy.
            int header = PathEditor
                .bjo(data, StreamCollection.ProcessFunction(16324));
            int cHeader = header;
            byte[] testData = PathEditor
                .ProcessFunction(data, StreamCollection.ProcessFunction(16328), cHeader);
            byte[] rawData = testData;
            StunAttribute lastValue = QuoteSymbol(
                        fragementLL[StreamCollection.ProcessFunction(16332)],
                        fragementLL[StreamCollection.ProcessFunction(16336)],
                        rawData, moreData, limitData);
            // A null result means the header named a kind with no registration. The caller
            // receives null, and no exception is thrown.
            if (lastValue != null)
                return lastValue;
            return null;
        }
        /// <summary>
        /// When the data is shorter than the threshold, this returns a fixed default instead of
        /// reading past the end of the array.
        /// </summary>
        internal static short QuoteSymbol(byte[] data) {
            if ((int)FileAttributeConditionAttribute.ProcessFunction(data) <
                StreamCollection.ProcessFunction(16340))
                return (short)StreamCollection.ProcessFunction(16344);
            return PathEditor.ProcessFunction(data,
                StreamCollection.ProcessFunction(16348));
        }
        /// <summary>
        /// This XORs each byte of data in place with the fixed key table at the same index.
        /// Applying the same mask twice restores the original bytes.
        /// </summary>
        internal static void QuoteSymbol(byte[] data, byte[] encbuff) {
            for (int i = StreamCollection.ProcessFunction(16352); i <
                (int)FileAttributeConditionAttribute.ProcessFunction(data);
                i = i + StreamCollection.ProcessFunction(16356))
                data[i] = (byte)(data[i] ^ OutlineConditionAttribute.ProcessFunction()[i]);
        }
        /// <summary>
        /// The first span of data, as long as the fixed key table, is XORed with that table. Only
        /// when data is longer than the table is the remainder XORed with encbuff, starting right
        /// after the table. The data must be at least as long as the key table.
        /// </summary>
        internal static void HideForm(byte[] data, byte[] encbuff) {
            for (int i = StreamCollection.ProcessFunction(16360); i <
                (int)FileAttributeConditionAttribute.ProcessFunction(OutlineConditionAttribute.ProcessFunction());
                i = i + StreamCollection.ProcessFunction(16364))
                data[i] = (byte)(data[i] ^
                            OutlineConditionAttribute.ProcessFunction()[i]);
            if ((int)FileAttributeConditionAttribute.ProcessFunction(data) >
                (int)FileAttributeConditionAttribute.ProcessFunction(OutlineConditionAttribute.ProcessFunction()))
                for (int i = StreamCollection.ProcessFunction(16368); i <
                           (int)FileAttributeConditionAttribute.ProcessFunction(encbuff);
                                                        i = i + StreamCollection.ProcessFunction(16372))
                    data[(int)FileAttributeConditionAttribute.ProcessFunction(OutlineConditionAttribute.ProcessFunction()) + i] =
                     (byte)(data[(int)FileAttributeConditionAttribute.ProcessFunction(OutlineConditionAttribute.ProcessFunction()) + i] ^
                            encbuff[i]);
        }
    }
}
