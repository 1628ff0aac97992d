/*
 * Holds one chunk with five header fields and a group of optional parameter objects, and converts
 * it to and from bytes. The static ProcessFunction writer emits a type byte, a second byte, and
 * the five header fields. It then writes each optional parameter that is present, in a fixed
 * order, and finally writes a length back into the buffer. QuoteSymbol reads the header at fixed
 * offsets and then walks the parameters one at a time. It stores known types on the chunk and
 * passes the rest to ParseOptionalParameter, which shares a keepProcessing flag by reference.
 * BuildSupportedExtensions derives the supported-extension bytes from the settings when writing,
 * and ReadSupportedExtensions turns parsed bytes back into settings.
 */
using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    internal sealed class SctpInitChunk : ActionStream
    {
        private long initiateTag;
        private long aRwnd;
        private int os;
        private int mis;
        private long itsn;
        private EmulatorEventArgs[] ipv4Addresses;
        private ResourceSet cookieLifeSpanIncrement;
        private WindowInfo hostNameAddress;
        private AssemblyLayout supportedAddressTypes;
        private ProcessLoader authenticatedChunksParameters;
        private DialogSet partialReliabilityParameters;
        private EditorLoader dynamicAddressReconfigurationParameters;
        /// <summary>
        /// Raw extension codes stored through the internal setter below; the parse path fills this
        /// before ReadSupportedExtensions scans it.
        /// </summary>
        private byte[] supportedExtensionsChunks;
        /// <summary>
        /// Parameters collected during parsing for reporting; it stays null unless QuoteSymbol's
        /// collected list passes its count check.
        /// </summary>
        private NodeSite[] unrecognizedParameters;

        /// <summary>
        /// Builds a chunk with only the header fields; QuoteSymbol uses this form and attaches
        /// parameters afterwards as it reads them.
        /// </summary>
        public SctpInitChunk(long initiateTag, long aRwnd, int os, int mis, long itsn)
        {
            // The WindowDesigner flag is set before chunkType and the header helpers run, and
            // TreeNodeScope is called last, after all five values are in place.
            WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(14116) != 0);
            chunkType = NodeProvider.QuoteSymbol;
            ServerList.ProcessFunction(this, initiateTag);
            FormManager.ProcessFunction(this, aRwnd);
            AssistantService.ProcessFunction(this, os);
            TextFileLoader.ProcessFunction(this, mis);
            ViewAttribute.ProcessFunction(this, itsn);
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(14120) != 0);
        }

        /// <summary>
        /// Chains to the header-only constructor first, so chunkType and the header values are set
        /// before any optional parameter is attached. The argument order here differs from the
        /// order of the attach calls below.
        /// </summary>
        public SctpInitChunk(long initiateTag, long aRwnd, int os, int mis, long itsn, EmulatorEventArgs[] ipv4Addresses, DialogSet partialReliability, ProcessLoader authentication, EditorLoader dynamicAddressReconfiguration, ResourceSet cookieLifeSpanIncrement, WindowInfo hostNameAddress, AssemblyLayout supportedAddressTypes) : this(initiateTag, aRwnd, os, mis, itsn)
        {
            ActivatorService.ProcessFunction(this, ipv4Addresses);
            NodeToken.ProcessFunction(this, cookieLifeSpanIncrement);
            StubToken.ProcessFunction(this, hostNameAddress);
            DriveSerializer.ProcessFunction(this, supportedAddressTypes);
            StoreList.ProcessFunction(this, partialReliability);
            BuilderSite.ProcessFunction(this, authentication);
            ControlSerializer.ProcessFunction(this, dynamicAddressReconfiguration);
            // TreeNodeScope is called a second time here with its own flag value. Because this
            // runs after the chained constructor, it follows the earlier call made at the end of
            // the header-only constructor.
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(14124) != 0);
        }

        public long InitiateTag
        {
            get
            {
                return initiateTag;
            }
            set
            {
                initiateTag = value;
            }
        }

        public long A_RWND
        {
            get
            {
                return aRwnd;
            }
            set
            {
                aRwnd = value;
            }
        }

        public int OS
        {
            get { return os; }
            set
            {
                os = value;
            }
        }

        public int MIS
        {
            get
            {
                return mis;
            }
            set
            {
                mis = value;
            }
        }

        public long ITSN
        {
            get
            {
                return itsn;
            }
            set
            {
                itsn = value;
            }
        }

        public EmulatorEventArgs[] IPv4Addresses { get => ipv4Addresses; set => ipv4Addresses = value; }

        public ResourceSet SuggestedCookieLifeSpanIncrement
        {
            get
            {
                return cookieLifeSpanIncrement;
            }
            set
            {
                cookieLifeSpanIncrement = value;
            }
        }

        public WindowInfo HostNameAddress
        {
            get
            {
                return hostNameAddress;
            }
            set
            {
                hostNameAddress = value;
            }
        }

        public AssemblyLayout SupportedAddressTypes { get => supportedAddressTypes; set => supportedAddressTypes = value; }
        public ProcessLoader AuthenticatedChunksParameters { get => authenticatedChunksParameters; set => authenticatedChunksParameters = value; }

        public DialogSet SCTPPartialReliabilityParameters { get => partialReliabilityParameters; set => partialReliabilityParameters = value; }
        public EditorLoader SCTPDynamicAddressReconfigurationParameters { get => dynamicAddressReconfigurationParameters; set => dynamicAddressReconfigurationParameters = value; }

        public byte[] SupportedExtensionsChunks
        {
            get
            {
                return supportedExtensionsChunks;
            }
            // Only code in the same assembly can replace these bytes; outside callers can read
            // them but not assign them.
            internal set
            {
                supportedExtensionsChunks = value;
            }
        }

        /// <summary>
        /// Read by callers after parsing; QuoteSymbol assigns it through Stub.ProcessFunction only
        /// when the collected list passes its count check.
        /// </summary>
        public NodeSite[] UnrecognizedParametersThatNeedToBeReportedBackToSender
        {
            get
            {
                return unrecognizedParameters;
            }
            set
            {
                unrecognizedParameters = value;
            }
        }

        /// <summary>
        /// Delegates to the static writer, so both entry points produce identical bytes for the
        /// same chunk.
        /// </summary>
        public override byte[] ToBytes()
        {
            byte[] data = ProcessFunction(this);
            return data;
        }

        /// <summary>
        /// The bytes are written strictly in this order: the two leading bytes, initiate tag,
        /// A_RWND, OS, MIS, ITSN, addresses, cookie value, host name, address types, partial
        /// reliability, extensions, and then the three authentication parts. Reordering the writes
        /// changes the layout that QuoteSymbol reads back by fixed offsets.
        /// </summary>
        public static byte[] ProcessFunction(SctpInitChunk chunk)
        {
            OptionsResolver writer = new OptionsResolver();

            int chunkType = ((SctpChunk)chunk).TypeValue;
            writer.ProcessFunction((byte)chunkType);
            // The second byte comes from StreamCollection rather than from the chunk, so every
            // chunk written here gets the same value in that position.
            writer.ProcessFunction((byte)StreamCollection.ProcessFunction(13872));

            long initiateTag = BitmapManager.ProcessFunction(chunk);
            writer.ProcessFunction(PathEditor.ProcessFunction(initiateTag));

            long aRwnd = PageStack.ProcessFunction(chunk);
            writer.ProcessFunction(PathEditor.ProcessFunction(aRwnd));

            int os = PartitionQueue.ProcessFunction(chunk);
            // The two int fields go through PathEditor.bjl, while the three long fields use
            // PathEditor.ProcessFunction, so the two groups may be encoded differently.
            writer.ProcessFunction(PathEditor.bjl(os));

            int mis = DockingPaneTree.ProcessFunction(chunk);
            writer.ProcessFunction(PathEditor.bjl(mis));

            long itsn = MenuItemStream.ProcessFunction(chunk);
            writer.ProcessFunction(PathEditor.ProcessFunction(itsn));

            // Addresses are written one after another with no count in front of them. The loop
            // fetches the array again from BitmapOptions on every pass, and its bound comes from
            // RegistryTypeActionInfo on that same array.
            if (BitmapOptions.ProcessFunction(chunk) != null)
            {
                for (int i = StreamCollection.ProcessFunction(13876);
                     i < (int)RegistryTypeActionInfo.ProcessFunction(BitmapOptions.ProcessFunction(chunk));
                     i = i + StreamCollection.ProcessFunction(13880))
                {
                    EmulatorEventArgs[] addresses = BitmapOptions.ProcessFunction(chunk);
                    writer.ProcessFunction(addresses[i].ToBytes());
                }
            }

            if (ComponentInvoker.ProcessFunction(chunk) != null)
            {
                ResourceSet cookieLifeSpan = ComponentInvoker.ProcessFunction(chunk);
                writer.ProcessFunction(cookieLifeSpan.ToBytes());
            }

            if (FormEventArgs.ProcessFunction(chunk) != null)
            {
                WindowInfo hostName = FormEventArgs.ProcessFunction(chunk);
                writer.ProcessFunction(hostName.ToBytes());
            }

            if (BookmarkOptions.ProcessFunction(chunk) != null)
            {
                AssemblyLayout addressTypes = BookmarkOptions.ProcessFunction(chunk);
                writer.ProcessFunction(addressTypes.ToBytes());
            }

            // Output depends only on whether the StoreScope check passes. The bytes written come
            // from a new VectorResolver, not from the DialogSet itself.
            if (AspectProvider.ProcessFunction(chunk) != null)
            {
                DialogSet partialReliability = AspectProvider.ProcessFunction(chunk);
                if (StoreScope.ProcessFunction(partialReliability))
                {
                    byte[] partialReliabilityData = new VectorResolver().ToBytes();
                    writer.ProcessFunction(partialReliabilityData);
                }
            }

            // The extension list is rebuilt from the current settings at write time, not taken
            // from the SupportedExtensionsChunks field. It is written only when its length exceeds
            // a threshold, so a result at or below that threshold adds nothing.
            byte[] extensions = chunk.BuildSupportedExtensions();
            if ((int)FileAttributeConditionAttribute.ProcessFunction(extensions) > StreamCollection.ProcessFunction(13884))
            {
                byte[] extensionsData = new EmulatorDesigner(extensions).ToBytes();
                writer.ProcessFunction(extensionsData);
            }

            // All three authentication parts are written together or not at all. This needs a
            // non-null StoreSettings value, a true NodeStack check, and both the WindowEventArgs
            // list and the PcitureProvider bytes non-null with lengths above their thresholds. If
            // any single condition fails, none of the three parameters is emitted.
            if (StoreSettings.ProcessFunction(chunk) != null
                && NodeStack.ProcessFunction(StoreSettings.ProcessFunction(chunk))
                && WindowEventArgs.ProcessFunction(StoreSettings.ProcessFunction(chunk)) != null
                && (int)FormScopeActionInfo.ProcessFunction(WindowEventArgs.ProcessFunction(StoreSettings.ProcessFunction(chunk))) > StreamCollection.ProcessFunction(13888)
                && PcitureProvider.ProcessFunction(StoreSettings.ProcessFunction(chunk)) != null
                && (int)FileAttributeConditionAttribute.ProcessFunction(PcitureProvider.ProcessFunction(StoreSettings.ProcessFunction(chunk))) > StreamCollection.ProcessFunction(13892))
            {
                byte[] randomValue = GroupSet.ProcessFunction(StoreSettings.ProcessFunction(chunk));
                byte[] randomData = new QueueTree(randomValue).ToBytes();
                writer.ProcessFunction(randomData);

                int[] chunkList = WindowEventArgs.ProcessFunction(StoreSettings.ProcessFunction(chunk));
                byte[] chunkListData = new BuilderAttribute(chunkList).ToBytes();
                writer.ProcessFunction(chunkListData);

                byte[] algorithms = PcitureProvider.ProcessFunction(StoreSettings.ProcessFunction(chunk));
                byte[] algorithmsData = new ToolbarSet(algorithms).ToBytes();
                writer.ProcessFunction(algorithmsData);
            }

            // This step must stay last: the length is taken only after every parameter is written,
            // adjusted by a StreamCollection value, and patched in at an earlier offset. Adding a
            // write after this point would leave the stored length short.
            int lengthOffset = StreamCollection.ProcessFunction(13896);
            int length = writer.get_ProcessFunction();
            byte[] lengthData = PathEditor.bjl(length + StreamCollection.ProcessFunction(13900));
            writer.ProcessFunction(lengthOffset, lengthData);

            byte[] result = writer.QuoteSymbol();
            return result;
        }

        /// <summary>
        /// Chooses extension codes from the current settings. The partial reliability check adds
        /// RegisterPath, and the authentication check adds AttachContext. The SolutionDictionary
        /// check adds ProcessPciture, ExitTextFile and OrderTextFile in that order.
        /// </summary>
        private byte[] BuildSupportedExtensions()
        {
            OptionsResolver extensions = new OptionsResolver();

            if (AspectProvider.QuoteSymbol(this) != null && StoreScope.ProcessFunction(AspectProvider.QuoteSymbol(this)))
            {
                byte extension = NodeProvider.RegisterPath;
                extensions.ProcessFunction(extension);
            }

            if (StoreSettings.QuoteSymbol(this) != null && NodeStack.ProcessFunction(StoreSettings.QuoteSymbol(this)))
            {
                byte extension = NodeProvider.AttachContext;
                extensions.ProcessFunction(extension);
            }

            if (SolutionDictionary.QuoteSymbol(this) != null && ConnectionTree.ProcessFunction(SolutionDictionary.QuoteSymbol(this)))
            {
                // When the SolutionDictionary check passes but a StoreSettings object exists with
                // NodeStack false, the method logs a warning and returns the
                // ActivatorTypeConditionAttribute result at once. Any codes already added to the
                // buffer are discarded.
                if (StoreSettings.QuoteSymbol(this) != null && !NodeStack.ProcessFunction(StoreSettings.QuoteSymbol(this)))
                {
                    string message = ToolboxLoader.ProcessFunction(29062);
                    LogManager.Warn(message);
                    byte[] empty = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(14048));
                    return empty;
                }

                byte first = NodeProvider.ProcessPciture;
                extensions.ProcessFunction(first);

                byte second = NodeProvider.ExitTextFile;
                extensions.ProcessFunction(second);

                byte third = NodeProvider.OrderTextFile;
                extensions.ProcessFunction(third);
            }

            byte[] result = extensions.QuoteSymbol();
            return result;
        }

        /// <summary>
        /// Applies parsed extension bytes to the chunk. RegisterPath and OrderTextFile create their
        /// settings object if none exists, or call QuoteSymbol on the existing one. The other three
        /// known codes only set flags, and any other byte is logged at debug level.
        /// </summary>
        private void ReadSupportedExtensions()
        {
            // Each flag starts from a StreamCollection value and changes only when its own code is
            // seen, so duplicate codes have the same effect as a single one.
            bool processPcitureFound = (byte)StreamCollection.ProcessFunction(14052) != 0;
            bool exitTextFileFound = (byte)StreamCollection.ProcessFunction(14056) != 0;
            bool attachContextFound = (byte)StreamCollection.ProcessFunction(14060) != 0;

            for (int i = StreamCollection.ProcessFunction(14064);
                 i < (int)FileAttributeConditionAttribute.ProcessFunction(OutlineConverter.ProcessFunction(this));
                 i = i + StreamCollection.ProcessFunction(14104))
            {
                if (OutlineConverter.ProcessFunction(this)[i] == NodeProvider.RegisterPath)
                {
                    if (AspectProvider.QuoteSymbol(this) == null)
                    {
                        StoreList.ProcessFunction(this, new DialogSet(StreamCollection.ProcessFunction(14068) != 0));
                    }
                    else
                    {
                        PackageDictionary.QuoteSymbol(AspectProvider.QuoteSymbol(this), StreamCollection.ProcessFunction(14072) != 0);
                    }
                }
                else if (OutlineConverter.ProcessFunction(this)[i] == NodeProvider.OrderTextFile)
                {
                    if (SolutionDictionary.QuoteSymbol(this) == null)
                    {
                        ControlSerializer.ProcessFunction(this, new EditorLoader(StreamCollection.ProcessFunction(14076) != 0));
                    }
                    else
                    {
                        DatabaseAttribute.QuoteSymbol(SolutionDictionary.QuoteSymbol(this), StreamCollection.ProcessFunction(14080) != 0);
                    }
                }
                else if (OutlineConverter.ProcessFunction(this)[i] == NodeProvider.ProcessPciture)
                {
                    processPcitureFound = (byte)StreamCollection.ProcessFunction(14084) != 0;
                }
                else if (OutlineConverter.ProcessFunction(this)[i] == NodeProvider.ExitTextFile)
                {
                    exitTextFileFound = (byte)StreamCollection.ProcessFunction(14088) != 0;
                }
                else if (OutlineConverter.ProcessFunction(this)[i] == NodeProvider.AttachContext)
                {
                    attachContextFound = (byte)StreamCollection.ProcessFunction(14092) != 0;
                }
                else
                {
                    string message = ToolboxLoader.ProcessFunction(29250);
                    string[] arguments = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(14096));
                    // The unknown byte is passed by reference into ControlSite to fill one slot of
                    // the log arguments.
                    arguments[StreamCollection.ProcessFunction(14100)] = ControlSite.ProcessFunction(ref OutlineConverter.ProcessFunction(this)[i]);
                    LogManager.Debug(message, arguments);
                }
            }

            // The authentication settings are touched only when all three flags are set after the
            // whole scan. They are then either created fresh through BuilderSite, with no random
            // or chunk-list data and the default algorithm value, or updated through
            // AssemblyQueue.QuoteSymbol.
            if (processPcitureFound && exitTextFileFound && attachContextFound)
            {
                if (StoreSettings.QuoteSymbol(this) == null)
                {
                    BuilderSite.ProcessFunction(this, new ProcessLoader(StreamCollection.ProcessFunction(14108) != 0, null, null, ConnectionEventArgsActionInfo.lastName));
                    return;
                }
                AssemblyQueue.QuoteSymbol(StoreSettings.QuoteSymbol(this), StreamCollection.ProcessFunction(14112) != 0);
            }
        }

        /// <summary>
        /// Parses a chunk from data and reports, through length, how far it read. On success length
        /// is the offset where the parameter loop stopped. On a null parameter or any caught
        /// exception, it sets length from StreamCollection and returns
        /// XmlFileSetActionInfo.lastName instead of a chunk.
        /// </summary>
        public static SctpInitChunk QuoteSymbol(byte[] data, out int length)
        {
            try
            {
                string startMessage = ToolboxLoader.ProcessFunction(28864);
                LogManager.Debug(startMessage);

                // The header fields are read at fixed offsets matching the writer's order.
                // chunkLength bounds the parameter loop, so parameters lying past it are never
                // read.
                int chunkLength = PathEditor.bjo(data, StreamCollection.ProcessFunction(13904));
                long initiateTag = PathEditor.bjp(data, StreamCollection.ProcessFunction(13908));
                long aRwnd = PathEditor.bjp(data, StreamCollection.ProcessFunction(13912));
                int os = PathEditor.bjo(data, StreamCollection.ProcessFunction(13916));
                int mis = PathEditor.bjo(data, StreamCollection.ProcessFunction(13920));
                long itsn = PathEditor.bjp(data, StreamCollection.ProcessFunction(13924));

                List<NodeSite> unrecognized = BuilderManager.ProcessFunction();

                // keepProcessing gates every known-type handler. Once a stop-processing parameter
                // clears it in ParseOptionalParameter, later parameters of known types also fall
                // through to the generic branch there. That branch only checks StopsProcessing and
                // ReportsUnrecognized.
                bool keepProcessing = (byte)StreamCollection.ProcessFunction(13928) != 0;
                SctpInitChunk chunk = new SctpInitChunk(initiateTag, aRwnd, os, mis, itsn);
                int offset = StreamCollection.ProcessFunction(13932);
                // Each step advances by the length reported for the parameter just parsed. For
                // example, with the loop starting at offset S and parameters of lengths 8 and 12,
                // the reads happen at S and S+8, and the loop next tests S+20 against chunkLength.
                for (; offset < chunkLength; offset = offset + length)
                {
                    SctpParameter parameter = SctpParameter.QuoteSymbol(data, offset, out length);
                    if (parameter == null)
                    {
                        length = StreamCollection.ProcessFunction(13936);
                        return XmlFileSetActionInfo.lastName;
                    }

                    int parameterType = parameter.TypeValue;
                    // Parameters of this one type skip all type handling. They still reach the
                    // reporting check below.
                    if (parameterType != StreamCollection.ProcessFunction(13940))
                    {
                        int addressType = parameter.TypeValue;
                        int cookieType = 0;
                        if (addressType == StreamCollection.ProcessFunction(13944) && keepProcessing)
                        {
                            EmulatorEventArgs[] addresses;
                            // A new array is built on each address parameter, with existing
                            // entries copied to the same indexes. The parsed address goes into a
                            // slot computed from the new array's length, and the result is stored
                            // back through ActivatorService.QuoteSymbol.
                            if (BitmapOptions.ProcessFunction(chunk) != null)
                            {
                                addresses = FileInvokerActionInfo.ProcessFunction((int)RegistryTypeActionInfo.ProcessFunction(BitmapOptions.ProcessFunction(chunk)) + StreamCollection.ProcessFunction(13948));
                                for (int i = StreamCollection.ProcessFunction(13952);
                                     i < (int)RegistryTypeActionInfo.ProcessFunction(BitmapOptions.ProcessFunction(chunk));
                                     i = i + StreamCollection.ProcessFunction(13956))
                                {
                                    addresses[i] = BitmapOptions.ProcessFunction(chunk)[i];
                                }
                            }
                            else
                            {
                                addresses = FileInvokerActionInfo.ProcessFunction(StreamCollection.ProcessFunction(13960));
                            }
                            addresses[(int)RegistryTypeActionInfo.ProcessFunction(addresses) - StreamCollection.ProcessFunction(13964)] = ReferenceTokenActionInfo.ProcessFunction(parameter);
                            ActivatorService.QuoteSymbol(chunk, addresses);
                        }
                        else if ((cookieType = parameter.TypeValue) == StreamCollection.ProcessFunction(13968) && keepProcessing)
                        {
                            ResourceSet cookieLifeSpan = AddinScopeActionInfo.ProcessFunction(parameter);
                            NodeToken.QuoteSymbol(chunk, cookieLifeSpan);
                        }
                        else
                        {
                            ParseOptionalParameter(chunk, parameter, unrecognized, ref keepProcessing);
                        }
                    }

                    // This check runs for every parameter, independently of the type handling
                    // above, and uses only the type value to decide whether to add the parameter
                    // to the report list.
                    int reportedType = parameter.TypeValue;
                    if (SctpParameter.QuoteSymbol(reportedType))
                    {
                        NodeSite unrecognizedParameter = NodeSite.QuoteSymbol(parameter);
                        ResourceSettings.ProcessFunction(unrecognized, unrecognizedParameter);
                    }
                }

                // The collected list is attached to the chunk only when its count exceeds a
                // threshold, so below that the chunk's report property keeps its earlier value.
                if (EmulatorContext.ProcessFunction(unrecognized) > StreamCollection.ProcessFunction(14040))
                {
                    NodeSite[] unrecognizedArray = ServerProvider.ProcessFunction(unrecognized);
                    Stub.ProcessFunction(chunk, unrecognizedArray);
                }

                length = offset;
                return chunk;
            }
            catch (Exception)
            {
                string errorMessage = ToolboxLoader.ProcessFunction(28971);
                LogManager.Error(errorMessage);
                length = StreamCollection.ProcessFunction(14044);
                return XmlFileSetActionInfo.lastName;
            }
        }

        /// <summary>
        /// Dispatches the less common parameter types. Every known branch also requires
        /// keepProcessing, so a cleared flag routes even known types to the final branch. There a
        /// parameter can clear the caller's flag and be queued for reporting.
        /// </summary>
        private static void ParseOptionalParameter(SctpInitChunk chunk, SctpParameter parameter, List<NodeSite> unrecognized, ref bool keepProcessing)
        {
            if (parameter.TypeValue == StreamCollection.ProcessFunction(13972) && keepProcessing)
            {
                WindowInfo hostName = PathListActionInfo.ProcessFunction(parameter);
                StubToken.QuoteSymbol(chunk, hostName);
            }
            else if (parameter.TypeValue == StreamCollection.ProcessFunction(13976) && keepProcessing)
            {
                AssemblyLayout addressTypes = ClientDesignerActionInfo.ProcessFunction(parameter);
                DriveSerializer.QuoteSymbol(chunk, addressTypes);
            }
            else if (parameter.TypeValue == StreamCollection.ProcessFunction(13980) && keepProcessing)
            {
                if (AspectProvider.ProcessFunction(chunk) == null)
                {
                    StoreList.QuoteSymbol(chunk, new DialogSet(StreamCollection.ProcessFunction(13984) != 0));
                }
                else
                {
                    PackageDictionary.QuoteSymbol(AspectProvider.ProcessFunction(chunk), StreamCollection.ProcessFunction(13988) != 0);
                }
            }
            else if (parameter.TypeValue == StreamCollection.ProcessFunction(13992) && keepProcessing)
            {
                EmulatorDesigner extensionsParameter = DriveHelperActionInfo.ProcessFunction(parameter);
                byte[] extensions = DialogCollection.ProcessFunction(extensionsParameter);
                ActivatorTree.ProcessFunction(chunk, extensions);
                // ReadSupportedExtensions is called only from here, once for each extensions
                // parameter met, right after the bytes are passed to ActivatorTree.
                chunk.ReadSupportedExtensions();
            }
            else if (parameter.TypeValue == StreamCollection.ProcessFunction(13996) && keepProcessing)
            {
                // The three authentication parameters can arrive in any order. The first creates
                // the ProcessLoader with only its own part filled and the other parts null or
                // default. Later ones call AssemblyQueue.QuoteSymbol on the existing object and
                // then set their part.
                if (StoreSettings.ProcessFunction(chunk) == null)
                {
                    int enabled = StreamCollection.ProcessFunction(14000);
                    QueueTree randomParameter = ResourceInvokerActionInfo.ProcessFunction(parameter);
                    byte[] randomValue = ClientEventArgs.ProcessFunction(randomParameter);
                    BuilderSite.QuoteSymbol(chunk, new ProcessLoader(enabled != 0, randomValue, null, ConnectionEventArgsActionInfo.lastName));
                }
                else
                {
                    AssemblyQueue.QuoteSymbol(StoreSettings.ProcessFunction(chunk), StreamCollection.ProcessFunction(14004) != 0);
                    ProcessLoader authentication = StoreSettings.ProcessFunction(chunk);
                    QueueTree randomParameter = ResourceInvokerActionInfo.ProcessFunction(parameter);
                    byte[] randomValue = ClientEventArgs.ProcessFunction(randomParameter);
                    ReferenceQueue.QuoteSymbol(authentication, randomValue);
                }
            }
            else if (parameter.TypeValue == StreamCollection.ProcessFunction(14008) && keepProcessing)
            {
                if (StoreSettings.ProcessFunction(chunk) == null)
                {
                    int enabled = StreamCollection.ProcessFunction(14012);
                    BuilderAttribute chunkListParameter = OutlineTokenActionInfo.ProcessFunction(parameter);
                    int[] chunkList = TreeNodeTable.ProcessFunction(chunkListParameter);
                    BuilderSite.QuoteSymbol(chunk, new ProcessLoader(enabled != 0, null, chunkList, ConnectionEventArgsActionInfo.lastName));
                }
                else
                {
                    AssemblyQueue.QuoteSymbol(StoreSettings.ProcessFunction(chunk), StreamCollection.ProcessFunction(14016) != 0);
                    ProcessLoader authentication = StoreSettings.ProcessFunction(chunk);
                    BuilderAttribute chunkListParameter = OutlineTokenActionInfo.ProcessFunction(parameter);
                    int[] chunkList = TreeNodeTable.ProcessFunction(chunkListParameter);
                    TreeNodeTree.QuoteSymbol(authentication, chunkList);
                }
            }
            else if (parameter.TypeValue == StreamCollection.ProcessFunction(14020) && keepProcessing)
            {
                ToolbarSet algorithmsParameter = DockingPaneFactoryActionInfo.ProcessFunction(parameter);
                byte[] algorithms = DeploymentService.ProcessFunction(algorithmsParameter);
                // An algorithms list at or below the length threshold is ignored: no settings
                // object is created or updated for it.
                if ((int)FileAttributeConditionAttribute.ProcessFunction(algorithms) > StreamCollection.ProcessFunction(14024))
                {
                    if (StoreSettings.ProcessFunction(chunk) == null)
                    {
                        int enabled = StreamCollection.ProcessFunction(14028);
                        ToolbarSet newAlgorithmsParameter = DockingPaneFactoryActionInfo.ProcessFunction(parameter);
                        byte[] newAlgorithms = DeploymentService.ProcessFunction(newAlgorithmsParameter);
                        BuilderSite.QuoteSymbol(chunk, new ProcessLoader(enabled != 0, null, null, newAlgorithms));
                    }
                    else
                    {
                        AssemblyQueue.QuoteSymbol(StoreSettings.ProcessFunction(chunk), StreamCollection.ProcessFunction(14032) != 0);
                        ProcessLoader authentication = StoreSettings.ProcessFunction(chunk);
                        ToolbarSet newAlgorithmsParameter = DockingPaneFactoryActionInfo.ProcessFunction(parameter);
                        byte[] newAlgorithms = DeploymentService.ProcessFunction(newAlgorithmsParameter);
                        PcitureConverter.QuoteSymbol(authentication, newAlgorithms);
                    }
                }
            }
            else
            {
                // Unknown types, and known types seen after processing was stopped, land here.
                // StopsProcessing can only clear the flag, never set it again, so once stopped,
                // handling stays stopped for the rest of the chunk.
                bool stopProcessing = parameter.StopsProcessing;
                if (stopProcessing)
                {
                    keepProcessing = (byte)StreamCollection.ProcessFunction(14036) != 0;
                }
                bool report = parameter.ReportsUnrecognized;
                if (report)
                {
                    NodeSite unrecognizedParameter = NodeSite.QuoteSymbol(parameter);
                    ResourceSettings.ProcessFunction(unrecognized, unrecognizedParameter);
                }
            }
        }
    }
}
