namespace Jalrora.Core
{
    using System;
    using System.Collections.Generic;

    internal sealed class SctpInitAckChunk : ActionStream
    {
        /// <summary>
        /// Initiate tag.
        /// </summary>
        private long initiateTag;

        /// <summary>
        /// Advertised receiver window credit.
        /// </summary>
        private long advertisedReceiverWindowCredit;

        /// <summary>
        /// Number of outbound streams.
        /// </summary>
        private int outboundStreams;

        /// <summary>
        /// Number of inbound streams.
        /// </summary>
        private int inboundStreams;

        /// <summary>
        /// Initial TSN.
        /// </summary>
        private long initialTsn;

        /// <summary>
        /// IPv4 addresses.
        /// </summary>
        private EmulatorEventArgs[] ipv4Addresses;

        /// <summary>
        /// Host name address.
        /// </summary>
        private WindowInfo hostNameAddress;

        /// <summary>
        /// State cookie.
        /// </summary>
        private DeviceList stateCookie;

        /// <summary>
        /// Unrecognized parameter.
        /// </summary>
        private SolutionFactory unrecognizedParameter;

        /// <summary>
        /// Authenticated chunks parameters.
        /// </summary>
        private ProcessLoader authenticatedChunksParameters;

        /// <summary>
        /// Partial reliability parameters.
        /// </summary>
        private DialogSet partialReliabilityParameters;

        /// <summary>
        /// Dynamic address reconfiguration parameters.
        /// </summary>
        private EditorLoader dynamicAddressReconfigurationParameters;

        /// <summary>
        /// Supported extensions.
        /// </summary>
        private byte[] supportedExtensionsChunks;

        /// <summary>
        /// Unrecognized parameters that need to be reported back to the sender.
        /// </summary>
        private NodeSite[] unrecognizedParameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="SctpInitAckChunk"/> object.
        /// </summary>
        /// <param name="initiateTag">The initiate tag.</param>
        /// <param name="advertisedReceiverWindowCredit">The advertised receiver window credit.</param>
        /// <param name="outboundStreams">The number of outbound streams.</param>
        /// <param name="inboundStreams">The number of inbound streams.</param>
        /// <param name="initialTsn">The initial TSN.</param>
        /// <param name="stateCookie">The state cookie.</param>
        /// <param name="addresses">The IPv4 addresses.</param>
        /// <param name="hostNameAddress">The host name address.</param>
        /// <param name="unrecognizedParameter">The unrecognized parameter.</param>
        public SctpInitAckChunk(long initiateTag, long advertisedReceiverWindowCredit, int outboundStreams, int inboundStreams, long initialTsn, DeviceList stateCookie, EmulatorEventArgs[] addresses, WindowInfo hostNameAddress, SolutionFactory unrecognizedParameter)
        {
            // The flag set here is cleared again as the last step, so every field write in between
            // happens while it is set; keep the property writes between these two calls.
            WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(14356) != 0);

            // The chunk type must be assigned before any field is written, because the encoder
            // reads it back as the first byte of the output.
            SctpInitAckChunk self = this;
            byte chunkType = NodeProvider.HideForm;
            self.chunkType = chunkType;
            MenuInvoker.ProcessFunction(this, initiateTag);
            ActivatorType.ProcessFunction(this, advertisedReceiverWindowCredit);
            FileAttribute.ProcessFunction(this, outboundStreams);
            StreamService.ProcessFunction(this, inboundStreams);
            StreamQueue.ProcessFunction(this, initialTsn);
            BitmapEventArgs.ProcessFunction(this, stateCookie);
            PluginAttribute.ProcessFunction(this, addresses);
            PackageList.ProcessFunction(this, hostNameAddress);
            PluginStream.ProcessFunction(this, unrecognizedParameter);
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(14360) != 0);
        }

        /// <summary>
        /// Gets or sets the initiate tag.
        /// </summary>
        /// <value>The initiate tag.</value>
        /// <since>November 2019</since>
        public long InitiateTag
        {
            get
            {
                return this.initiateTag;
            }

            set
            {
                this.initiateTag = value;
            }
        }

        /// <summary>
        /// Gets or sets the advertised receiver window credit.
        /// </summary>
        /// <value>The advertised receiver window credit.</value>
        /// <since>November 2019</since>
        public long A_RWND
        {
            get
            {
                return this.advertisedReceiverWindowCredit;
            }

            set
            {
                this.advertisedReceiverWindowCredit = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of outbound streams.
        /// </summary>
        /// <value>The number of outbound streams.</value>
        /// <since>November 2019</since>
        public int OS
        {
            get
            {
                return this.outboundStreams;
            }

            set
            {
                this.outboundStreams = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of inbound streams.
        /// </summary>
        /// <value>The number of inbound streams.</value>
        /// <since>November 2019</since>
        public int MIS
        {
            get
            {
                return this.inboundStreams;
            }

            set
            {
                this.inboundStreams = value;
            }
        }

        /// <summary>
        /// Gets or sets the initial TSN.
        /// </summary>
        /// <value>The initial TSN.</value>
        /// <since>November 2019</since>
        public long ITSN
        {
            get
            {
                return this.initialTsn;
            }

            set
            {
                this.initialTsn = value;
            }
        }

        /// <summary>
        /// Gets or sets the IPv4 addresses.
        /// </summary>
        /// <value>The IPv4 addresses.</value>
        /// <since>November 2019</since>
        public EmulatorEventArgs[] IPv4Addresses
        {
            get
            {
                return this.ipv4Addresses;
            }

            set
            {
                this.ipv4Addresses = value;
            }
        }

        /// <summary>
        /// Gets or sets the host name address.
        /// </summary>
        /// <value>The host name address.</value>
        /// <since>November 2019</since>
        public WindowInfo HostNameAddress
        {
            get
            {
                return this.hostNameAddress;
            }

            set
            {
                this.hostNameAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the state cookie.
        /// </summary>
        /// <value>The state cookie.</value>
        /// <since>November 2019</since>
        public DeviceList StateCookieChunk
        {
            get
            {
                return this.stateCookie;
            }

            set
            {
                this.stateCookie = value;
            }
        }

        /// <summary> 
        /// Gets or sets the unrecognized parameter.
        /// </summary>
        /// <value>The unrecognized parameter.</value>
        /// <since>November 2019</since>
        public SolutionFactory UnrecognizedParameter
        {
            get
            {
                return this.unrecognizedParameter;
            }

            set
            {
                this.unrecognizedParameter = value;
            }
        }

        /// <summary>
        /// Gets or sets the authenticated chunks parameters.
        /// </summary>
        /// <value>The authenticated chunks parameters.</value>
        /// <since>November 2019</since>
        public ProcessLoader AuthenticatedChunksParameters
        {
            get
            {
                return this.authenticatedChunksParameters;
            }

            set
            {
                this.authenticatedChunksParameters = value;
            }
        }

        /// <summary>
        /// Gets or sets the partial reliability parameters.
        /// </summary>
        /// <value>The partial reliability parameters.</value>
        /// <since>November 2019</since>
        public DialogSet SCTPPartialReliabilityParameters
        {
            get
            {
                return this.partialReliabilityParameters;
            }

            set
            {
                this.partialReliabilityParameters = value;
            }
        }

        /// <summary>
        /// Gets or sets the dynamic address reconfiguration parameters.
        /// </summary>
        /// <value>The dynamic address reconfiguration parameters.</value>
        /// <since>November 2019</since>
        public EditorLoader SCTPDynamicAddressReconfigurationParameters
        {
            get
            {
                return this.dynamicAddressReconfigurationParameters;
            }

            set
            {
                this.dynamicAddressReconfigurationParameters = value;
            }
        }

        /// <summary>
        /// Gets the supported extensions.
        /// </summary>
        /// <value>The supported extensions.</value>
        /// <since>November 2019</since>
        public byte[] SupportedExtensionsChunks
        {
            get
            {
                return this.supportedExtensionsChunks;
            }

            internal set
            {
                this.supportedExtensionsChunks = value;
            }
        }

        /// <summary>
        /// Gets or sets the unrecognized parameters that need to be reported back to the sender.
        /// </summary>
        /// <value>The unrecognized parameters.</value>
        /// <since>November 2019</since>
        public NodeSite[] UnrecognizedParametersThatNeedToBeReportedBackToSender
        {
            get
            {
                return this.unrecognizedParameters;
            }

            set
            {
                this.unrecognizedParameters = value;
            }
        }

        /// <summary>
        /// Encodes the chunk.
        /// </summary>
        /// <returns>A <see cref="byte"/> array representing the chunk.</returns>
        public override byte[] ToBytes()
        {
            byte[] payloadArray = ProcessFunction(this);
            return payloadArray;
        }

        /// <summary>
        /// Encodes the chunk.
        /// </summary>
        /// <param name="packet">The chunk.</param>
        /// <returns>A <see cref="byte"/> array representing the chunk.</returns>
        public static byte[] ProcessFunction(SctpInitAckChunk packet)
        {
            OptionsResolver managedPacket = new OptionsResolver();

            // Write the chunk type and the header byte.
            managedPacket.ProcessFunction((byte)((SctpChunk)packet).TypeValue);
            // The second header byte is a constant; the length field that follows it is written as
            // a placeholder and patched once all parameters have been appended.
            managedPacket.ProcessFunction((byte)StreamCollection.ProcessFunction(14128));

            // Write the fixed fields.
            managedPacket.ProcessFunction(PathEditor.ProcessFunction(StubLoader.ProcessFunction(packet)));
            managedPacket.ProcessFunction(PathEditor.ProcessFunction(LineEventArgs.ProcessFunction(packet)));
            // The stream counts go through a different width conversion than the tags and credit,
            // so they occupy fewer bytes; swapping the converters shifts every later offset.
            managedPacket.ProcessFunction(PathEditor.bjl(ImageQueue.ProcessFunction(packet)));
            managedPacket.ProcessFunction(PathEditor.bjl(ConfigAttribute.ProcessFunction(packet)));
            managedPacket.ProcessFunction(PathEditor.ProcessFunction(OptionsEditor.ProcessFunction(packet)));

            // Write the state cookie.
            managedPacket.ProcessFunction(DiskQueue.ProcessFunction(packet).ToBytes());

            // Include options, if any are included.
            if (DatabaseResolver.ProcessFunction(packet) != null)
            {
                // Addresses are written in array order, one encoded parameter each, so the decoder
                // rebuilds them in the same order it meets them.
                for (int i = StreamCollection.ProcessFunction(14132); i < (int)RegistryTypeActionInfo.ProcessFunction(DatabaseResolver.ProcessFunction(packet)); i += StreamCollection.ProcessFunction(14136))
                {
                    managedPacket.ProcessFunction(DatabaseResolver.ProcessFunction(packet)[i].ToBytes());
                }
            }

            // Include the host name address, if any is included.
            if (Solution.ProcessFunction(packet) != null)
            {
                managedPacket.ProcessFunction(Solution.ProcessFunction(packet).ToBytes());
            }

            // Include the unrecognized parameter, if any is included.
            if (TextFileCollection.ProcessFunction(packet) != null)
            {
                managedPacket.ProcessFunction(TextFileCollection.ProcessFunction(packet).ToBytes());
            }

            // Write the length into the header.
            managedPacket.ProcessFunction(StreamCollection.ProcessFunction(14140), PathEditor.bjl(managedPacket.get_ProcessFunction() + StreamCollection.ProcessFunction(14144)));

            // return managed object as byte array
            return managedPacket.QuoteSymbol();
        }

        /// <summary>
        /// Decodes the chunk.
        /// </summary>
        /// <param name="source">The source to decode.</param>
        /// <param name="readLength">Length of the read.</param>
        /// <returns>A <see cref="SctpInitAckChunk"/>.</returns>
        public static SctpInitAckChunk QuoteSymbol(byte[] source, out int readLength)
        {
            int initPosition;
            long advertisedReceiverWindowCredit, initialTsn;
            int outboundStreams, inboundStreams;
            bool acceptChunks;
            List<NodeSite> unrecognized;
            int position;

            SctpInitAckChunk packet;

            try
            {
                // Everything from here to the return runs inside the try, so any out-of-range read
                // on a short buffer ends in the catch with a null result instead of an exception.
                LogManager.Debug(ToolboxLoader.ProcessFunction(29396));

                // The value read here is the chunk's declared length and bounds the parameter loop
                // below; parameters are never read past it even when the buffer is longer.
                int payloadLength = PathEditor.bjo(source, StreamCollection.ProcessFunction(14148));
                initPosition = payloadLength;

                long initiateTag = PathEditor.bjp(source, StreamCollection.ProcessFunction(14152));

                advertisedReceiverWindowCredit = PathEditor.bjp(source, StreamCollection.ProcessFunction(14156));

                outboundStreams = PathEditor.bjo(source, StreamCollection.ProcessFunction(14160));

                inboundStreams = PathEditor.bjo(source, StreamCollection.ProcessFunction(14164));

                initialTsn = PathEditor.bjp(source, StreamCollection.ProcessFunction(14168));

                // Starts true; a parameter whose type is not handled and which carries the stop
                // flag turns this off, after which every later known parameter is ignored as well.
                acceptChunks = (byte)StreamCollection.ProcessFunction(14172) != 0;

                // Setup a collection for unrecognized options.  They will be added back to a response if asked.
                unrecognized = BuilderManager.ProcessFunction();
                // The chunk is built with no cookie, addresses or host name; each is filled in
                // only if the matching parameter appears, so a missing parameter leaves the field
                // null.
                packet = new SctpInitAckChunk(initiateTag, advertisedReceiverWindowCredit, outboundStreams, inboundStreams, initialTsn, null, null, null, OptionsLoaderActionInfo.lastName);

                position = StreamCollection.ProcessFunction(14176);
                // Each iteration advances by the length the parameter parser reported, so a parser
                // that reports zero would loop forever; the null check below handles the failure
                // case.
                for (; position < initPosition; position += readLength)
                {
                    // Get chunk, this is a discriminated union declaring its type based on the corresponding
                    // value in the TLV structure.
                    SctpParameter chunk = SctpParameter.QuoteSymbol(source, position, out readLength);

                    // In the case where chunk parsing fails, this prevents an infinite loop from occurring.
                    if (chunk == null)
                    {
                        // A malformed parameter aborts the whole chunk: the caller gets a null
                        // result and the read length set here, not a partial chunk.
                        readLength = StreamCollection.ProcessFunction(14180);
                        return ViewInfoActionInfo.lastName;
                    }

                    int chunkType = ((SctpChunk)chunk).TypeValue;

                    if (chunkType == StreamCollection.ProcessFunction(14184) && acceptChunks)
                    {
                        BitmapEventArgs.QuoteSymbol(packet, TreeNodeTokenActionInfo.ProcessFunction(chunk));
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14188) && acceptChunks)
                    {
                        // Each address parameter grows the array by one, copying the existing
                        // entries, so n addresses cost n copies; the new address always lands in
                        // the last slot.
                        EmulatorEventArgs[] newOptions = FileInvokerActionInfo.ProcessFunction(StreamCollection.ProcessFunction(14192));
                        EmulatorEventArgs[] options = newOptions;
                        if (DatabaseResolver.ProcessFunction(packet) != null)
                        {
                            options = FileInvokerActionInfo.ProcessFunction((int)RegistryTypeActionInfo.ProcessFunction(DatabaseResolver.ProcessFunction(packet)) + StreamCollection.ProcessFunction(14200));
                            for (int i = StreamCollection.ProcessFunction(14204); i < (int)RegistryTypeActionInfo.ProcessFunction(DatabaseResolver.ProcessFunction(packet)); i += StreamCollection.ProcessFunction(14208))
                            {
                                options[i] = DatabaseResolver.ProcessFunction(packet)[i];
                            }
                        }

                        options[(int)RegistryTypeActionInfo.ProcessFunction(options) - StreamCollection.ProcessFunction(14212)] = ReferenceTokenActionInfo.ProcessFunction(chunk);
                        PluginAttribute.QuoteSymbol(packet, options);
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14216) && acceptChunks)
                    {
                        PluginStream.QuoteSymbol(packet, AssistantContextActionInfo.ProcessFunction(chunk));
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14220) && acceptChunks)
                    {
                        PackageList.QuoteSymbol(packet, PathListActionInfo.ProcessFunction(chunk));
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14224) && acceptChunks)
                    {
                        // The partial reliability setting can be announced both as a parameter and
                        // as a supported-extension entry; whichever comes first creates the
                        // object, and later ones only set the flag on it.
                        if (ActionStack.ProcessFunction(packet) == null)
                        {
                            ConnectionResolverConditionAttribute.ProcessFunction(packet, new DialogSet(StreamCollection.ProcessFunction(14228) != 0));
                        }
                        else
                        {
                            PackageDictionary.QuoteSymbol(ActionStack.ProcessFunction(packet), StreamCollection.ProcessFunction(14232) != 0);
                        }
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14236) && acceptChunks)
                    {
                        ActionInfoConditionAttribute.ProcessFunction(packet, DialogCollection.ProcessFunction(DriveHelperActionInfo.ProcessFunction(chunk)));
                        // Extensions are applied as soon as the list is stored, so a later
                        // parameter of the same kind still updates the objects this call created
                        // rather than replacing them.
                        packet.QuoteSymbol();
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14240) && acceptChunks)
                    {
                        // The three authentication parameters each fill one slot of the same
                        // object; the first creates it and leaves the other slots empty, later
                        // ones fill their own slot in place.
                        if (SelectionStream.ProcessFunction(packet) == null)
                        {
                            ConditionAttributeConditionAttribute.ProcessFunction(packet, new ProcessLoader(StreamCollection.ProcessFunction(14244) != 0, ClientEventArgs.ProcessFunction(ResourceInvokerActionInfo.ProcessFunction(chunk)), null, ConnectionEventArgsActionInfo.lastName));
                        }
                        else
                        {
                            AssemblyQueue.QuoteSymbol(SelectionStream.ProcessFunction(packet), StreamCollection.ProcessFunction(14248) != 0);
                            ReferenceQueue.QuoteSymbol(SelectionStream.ProcessFunction(packet), ClientEventArgs.ProcessFunction(ResourceInvokerActionInfo.ProcessFunction(chunk)));
                        }
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14252) && acceptChunks)
                    {
                        if (SelectionStream.ProcessFunction(packet) == null)
                        {
                            ConditionAttributeConditionAttribute.ProcessFunction(packet, new ProcessLoader(StreamCollection.ProcessFunction(14256) != 0, null, TreeNodeTable.ProcessFunction(OutlineTokenActionInfo.ProcessFunction(chunk)), ConnectionEventArgsActionInfo.lastName));
                        }
                        else
                        {
                            AssemblyQueue.QuoteSymbol(SelectionStream.ProcessFunction(packet), StreamCollection.ProcessFunction(14260) != 0);
                            TreeNodeTree.QuoteSymbol(SelectionStream.ProcessFunction(packet), TreeNodeTable.ProcessFunction(OutlineTokenActionInfo.ProcessFunction(chunk)));
                        }
                    }
                    else if (chunkType == StreamCollection.ProcessFunction(14264) && acceptChunks)
                    {
                        // An empty list is ignored so that it neither creates the authentication
                        // object nor marks it enabled.
                        if ((int)FileAttributeConditionAttribute.ProcessFunction(DeploymentService.ProcessFunction(DockingPaneFactoryActionInfo.ProcessFunction(chunk))) > StreamCollection.ProcessFunction(14268))
                        {
                            if (SelectionStream.ProcessFunction(packet) == null)
                            {
                                ConditionAttributeConditionAttribute.ProcessFunction(packet, new ProcessLoader(StreamCollection.ProcessFunction(14272) != 0, null, null, DeploymentService.ProcessFunction(DockingPaneFactoryActionInfo.ProcessFunction(chunk))));
                            }
                            else
                            {
                                AssemblyQueue.QuoteSymbol(SelectionStream.ProcessFunction(packet), StreamCollection.ProcessFunction(14276) != 0);
                                PcitureConverter.QuoteSymbol(SelectionStream.ProcessFunction(packet), DeploymentService.ProcessFunction(DockingPaneFactoryActionInfo.ProcessFunction(chunk)));
                            }
                        }
                    }
                    else
                    {
                        // The unhandled parameter's type bits decide two things independently:
                        // whether parsing of known parameters stops, and whether it is reported
                        // back to the sender.
                        if (chunk.StopsProcessing)
                        {
                            acceptChunks = (byte)StreamCollection.ProcessFunction(14280) != 0;
                        }

                        // write the corresponding bit, indicating that chunk was not recognized.
                        if (chunk.ReportsUnrecognized)
                        {
                            ResourceSettings.ProcessFunction(unrecognized, NodeSite.QuoteSymbol(chunk));
                        }
                    }

                    // This check runs for every parameter, handled or not, so a parameter can be
                    // queued for reporting twice if it also passed the check above.
                    if (SctpParameter.QuoteSymbol(chunkType))
                    {
                        NodeSite newChoice = NodeSite.QuoteSymbol(chunk);
                        ResourceSettings.ProcessFunction(unrecognized, newChoice);
                    }
                }

                // The report list is attached only when non-empty, so the property stays null
                // rather than holding an empty array.
                if (EmulatorContext.ProcessFunction(unrecognized) > StreamCollection.ProcessFunction(14284))
                {
                    BuilderProviderConditionAttribute.ProcessFunction(packet, ServerProvider.ProcessFunction(unrecognized));
                }

                // On success the read length is the position reached, which can exceed the
                // declared length if the last parameter ran past it.
                readLength = position;
            }
            catch (Exception)
            {
                readLength = StreamCollection.ProcessFunction(14288);

                // if an error happens during decoding, return a null packet.
                return ViewInfoActionInfo.lastName;
            }

            return packet;
        }

        /// <summary>
        /// Applies the supported extensions to the chunk's parameters.
        /// </summary>
        private void QuoteSymbol()
        {
            // These three flags all start cleared and each is set by its own extension entry;
            // authentication is enabled only when all three entries are present in the list.
            bool ul_checksum_valid = (byte)StreamCollection.ProcessFunction(14292) != 0;
            bool ul_checksum_used = (byte)StreamCollection.ProcessFunction(14296) != 0;
            bool ul_checksum_invalid = (byte)StreamCollection.ProcessFunction(14300) != 0;
            int position = StreamCollection.ProcessFunction(14304);

            while (position < (int)FileAttributeConditionAttribute.ProcessFunction(MethodConverterConditionAttribute.ProcessFunction(this)))
            {
                // The list is scanned one byte per entry, so each byte is one extension code and
                // duplicates simply set the same flag again.
                if (MethodConverterConditionAttribute.ProcessFunction(this)[position] == NodeProvider.RegisterPath)
                {
                    if (ActionStack.QuoteSymbol(this) == null)
                    {
                        ConnectionResolverConditionAttribute.QuoteSymbol(this, new DialogSet(StreamCollection.ProcessFunction(14308) != 0));
                    }
                    else
                    {
                        PackageDictionary.QuoteSymbol(ActionStack.QuoteSymbol(this), StreamCollection.ProcessFunction(14312) != 0);
                    }
                }
                else if (MethodConverterConditionAttribute.ProcessFunction(this)[position] == NodeProvider.OrderTextFile)
                {
                    if (ContextScope.QuoteSymbol(this) == null)
                    {
                        MenuSerializerConditionAttribute.ProcessFunction(this, new EditorLoader(StreamCollection.ProcessFunction(14316) != 0));
                    }
                    else
                    {
                        DatabaseAttribute.QuoteSymbol(ContextScope.QuoteSymbol(this), StreamCollection.ProcessFunction(14320) != 0);
                    }
                }
                else if (MethodConverterConditionAttribute.ProcessFunction(this)[position] == NodeProvider.ProcessPciture)
                {
                    ul_checksum_valid = (byte)StreamCollection.ProcessFunction(14324) != 0;
                }
                else if (MethodConverterConditionAttribute.ProcessFunction(this)[position] == NodeProvider.ExitTextFile)
                {
                    ul_checksum_used = (byte)StreamCollection.ProcessFunction(14328) != 0;
                }
                else if (MethodConverterConditionAttribute.ProcessFunction(this)[position] == NodeProvider.AttachContext)
                {
                    ul_checksum_invalid = (byte)StreamCollection.ProcessFunction(14332) != 0;
                }
                else
                {
                    // An unknown extension code is only logged; it does not stop the scan or fail
                    // the chunk.
                    string format = ToolboxLoader.ProcessFunction(29250);
                    string[] arguments = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(14336));
                    arguments[StreamCollection.ProcessFunction(14340)] = ControlSite.ProcessFunction(ref MethodConverterConditionAttribute.ProcessFunction(this)[position]);
                    LogManager.Debug(format, arguments);
                }

                position += StreamCollection.ProcessFunction(14344);
            }

            // If the authentication object already exists from earlier parameters it is kept and
            // only marked enabled, so its stored values survive.
            if (ul_checksum_valid && ul_checksum_used && ul_checksum_invalid)
            {
                if (SelectionStream.QuoteSymbol(this) == null)
                {
                    ConditionAttributeConditionAttribute.QuoteSymbol(this, new ProcessLoader(StreamCollection.ProcessFunction(14348) != 0, null, null, ConnectionEventArgsActionInfo.lastName));
                }
                else
                {
                    AssemblyQueue.QuoteSymbol(SelectionStream.QuoteSymbol(this), StreamCollection.ProcessFunction(14352) != 0);
                }
            }
        }
    }
}
