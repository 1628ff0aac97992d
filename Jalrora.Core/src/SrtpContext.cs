/*
 * Protects and unprotects RTP packets and compound RTCP batches. The constructor derives separate
 * send and receive session values from a local and a remote key/salt pair. The four
 * Protect/Unprotect methods encrypt with SrtpCounterModeCipher, then append or check a truncated
 * tag computed by CryptoHelper.QuoteSymbol. RTP calls share a send counter and a receive counter
 * with a last-seen number, both folded into a per-packet processing number; RTCP calls use a
 * separate message counter that is written into the packet itself. Each public call raises a
 * volatile busy flag while it runs, and Shutdown sets the disposing flag, waits for those flags to
 * drop, then releases the ciphers.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisibleAttribute(true)]
    public sealed class SrtpContext
    {
        /// <summary>
        /// Labels passed to DeriveSessionKey, one per session value. Each label is reused for the
        /// local and the remote pair, so send and receive values differ only through the key and
        /// salt they are derived from.
        /// </summary>
        private static byte RtpEncryptionKeyLabel = (byte)StreamCollection.ProcessFunction(25260);

        private static byte RtpAuthenticationKeyLabel = (byte)StreamCollection.ProcessFunction(25264);

        private static byte RtpSaltLabel = (byte)StreamCollection.ProcessFunction(25268);

        private static byte RtcpEncryptionKeyLabel = (byte)StreamCollection.ProcessFunction(25272);

        private static byte RtcpAuthenticationKeyLabel = (byte)StreamCollection.ProcessFunction(25276);

        private static byte RtcpSaltLabel = (byte)StreamCollection.ProcessFunction(25280);

        /// <summary>
        /// The counter-mode ciphers are built only when the constructor's o matches one of two
        /// checked values. While a cipher is null, the RTP payload or RTCP body passes through
        /// unencrypted but is still tagged.
        /// </summary>
        private SrtpCounterModeCipher sendRtpCipher;

        private SrtpCounterModeCipher receiveRtpCipher;

        /// <summary>
        /// Send keys come from the local key/salt and receive keys from the remote key/salt.
        /// </summary>
        private byte[] sendRtpAuthenticationKey;

        private byte[] receiveRtpAuthenticationKey;

        /// <summary>
        /// Number of MAC bytes kept as the RTP tag, chosen by mode in the constructor. It stays 0
        /// for any mode outside the switch there.
        /// </summary>
        private int rtpAuthenticationTagLength;

        private SrtpCounterModeCipher sendRtcpCipher;

        private SrtpCounterModeCipher receiveRtcpCipher;

        private byte[] sendRtcpAuthenticationKey;

        private byte[] receiveRtcpAuthenticationKey;

        /// <summary>
        /// Set to one fixed value in the constructor, whatever the mode.
        /// </summary>
        private int rtcpAuthenticationTagLength;

        /// <summary>
        /// Last number handed to NextSendProcessingNumber. Its starting value decides whether a
        /// first number of 0 advances sendSequence.
        /// </summary>
        private int lastSentLength = StreamCollection.ProcessFunction(25172);

        /// <summary>
        /// Advanced only in NextSendProcessingNumber, which ProtectRtp calls only when a send
        /// cipher exists. Its bytes are also appended to the RTP tag input, but the value is never
        /// sent.
        /// </summary>
        private long sendSequence;

        /// <summary>
        /// Last number accepted on receive. While it equals the value tested at the top of
        /// NextReceiveProcessingNumber, the next packet is treated as the first one.
        /// </summary>
        private int lastReceivedLength = StreamCollection.ProcessFunction(25176);

        /// <summary>
        /// Changed only on the wrap branch of NextReceiveProcessingNumber; the other branches only
        /// read it.
        /// </summary>
        private long receiveSequence;

        /// <summary>
        /// RTCP message number, starting at 0. NextMessageNumber reads and advances it once per
        /// protected batch, whether or not a send cipher exists.
        /// </summary>
        private int messageCounter;

        /// <summary>
        /// Set by Shutdown and checked at the start of every public call; volatile, so threads see
        /// the change without a lock.
        /// </summary>
        private volatile bool disposing;

        /// <summary>
        /// One busy flag per public method kind, raised inside that method's try and cleared in its
        /// finally. Shutdown polls all four before releasing any cipher.
        /// </summary>
        private volatile bool sending;

        private volatile bool sendingBatch;

        private volatile bool receiving;

        private volatile bool receivingBatch;

        private SolutionInvoker encryptionMode;

        private byte[] localKey;

        private byte[] localSalt;

        private byte[] remoteKey;

        private byte[] remoteSalt;

        /// <summary>
        /// Derivation runs only when e equals one checked value and the mode read back through
        /// XmlFileContextConditionAttribute.ProcessFunction(this) differs from another. Otherwise
        /// every cipher, key and tag length keeps its default. The five helper calls with this and
        /// the arguments run before that mode is read.
        /// </summary>
        public SrtpContext(
                ResourceScope e,
                SolutionInvoker o,
                byte[] p,
                byte[] @as,
                byte[] bi,
                byte[] by)
        {
            AssistantSetConditionAttribute.ProcessFunction(this, o);
            ClientLayoutConditionAttribute.ProcessFunction(this, p);
            ConfigScopeConditionAttribute.ProcessFunction(this, @as);
            EmulatorScopeConditionAttribute.ProcessFunction(this, bi);
            BuilderInvokerConditionAttribute.ProcessFunction(this, by);
            if ((int)e == StreamCollection.ProcessFunction(25180))
            {
                SolutionInvoker mode = XmlFileContextConditionAttribute.ProcessFunction(this);
                if ((int)mode != StreamCollection.ProcessFunction(25184))
                {
                    // These two ciphers are built straight from the given key and salt pairs. They
                    // serve only to derive session values and are released at the end of this
                    // block.
                    SrtpCounterModeCipher localConfig = new SrtpCounterModeCipher(p, @as);
                    SrtpCounterModeCipher remoteConfig = new SrtpCounterModeCipher(bi, by);
                    // Only these two values of o produce encryption ciphers. Any other value
                    // leaves all four cipher fields null, giving tagging without encryption.
                    if ((int)o == StreamCollection.ProcessFunction(25188) ||
                        (int)o == StreamCollection.ProcessFunction(25192))
                    {
                        // Send values come from the local pair and receive values from the remote
                        // pair. A context built with the two pairs swapped therefore derives this
                        // side's receive values as its send values.
                        byte[] sendPayloadKey = localConfig.DeriveSessionKey(
                            SrtpContext.RtpEncryptionKeyLabel, StreamCollection.ProcessFunction(25196));
                        byte[] sendPayloadSalt = localConfig.DeriveSessionKey(
                            SrtpContext.RtpSaltLabel, StreamCollection.ProcessFunction(25200));
                        this.sendRtpCipher = new SrtpCounterModeCipher(sendPayloadKey, sendPayloadSalt);
                        byte[] sendBatchKey = localConfig.DeriveSessionKey(
                            SrtpContext.RtcpEncryptionKeyLabel, StreamCollection.ProcessFunction(25204));
                        byte[] sendBatchSalt = localConfig.DeriveSessionKey(
                            SrtpContext.RtcpSaltLabel, StreamCollection.ProcessFunction(25208));
                        this.sendRtcpCipher = new SrtpCounterModeCipher(sendBatchKey, sendBatchSalt);
                        byte[] receivePayloadKey = remoteConfig.DeriveSessionKey(
                            SrtpContext.RtpEncryptionKeyLabel, StreamCollection.ProcessFunction(25212));
                        byte[] receivePayloadSalt = remoteConfig.DeriveSessionKey(
                            SrtpContext.RtpSaltLabel, StreamCollection.ProcessFunction(25216));
                        this.receiveRtpCipher = new SrtpCounterModeCipher(receivePayloadKey, receivePayloadSalt);
                        byte[] receiveBatchKey = remoteConfig.DeriveSessionKey(
                            SrtpContext.RtcpEncryptionKeyLabel, StreamCollection.ProcessFunction(25220));
                        byte[] receiveBatchSalt = remoteConfig.DeriveSessionKey(
                            SrtpContext.RtcpSaltLabel, StreamCollection.ProcessFunction(25224));
                        this.receiveRtcpCipher = new SrtpCounterModeCipher(receiveBatchKey, receiveBatchSalt);
                    }

                    // Authentication keys are derived whenever this branch runs, even when no
                    // ciphers were built, so the encryption-free modes still tag and verify.
                    this.sendRtpAuthenticationKey = localConfig.DeriveSessionKey(
                        SrtpContext.RtpAuthenticationKeyLabel, StreamCollection.ProcessFunction(25228));
                    this.sendRtcpAuthenticationKey = localConfig.DeriveSessionKey(
                        SrtpContext.RtcpAuthenticationKeyLabel, StreamCollection.ProcessFunction(25232));
                    this.receiveRtpAuthenticationKey = remoteConfig.DeriveSessionKey(
                        SrtpContext.RtpAuthenticationKeyLabel, StreamCollection.ProcessFunction(25236));
                    this.receiveRtcpAuthenticationKey = remoteConfig.DeriveSessionKey(
                        SrtpContext.RtcpAuthenticationKeyLabel, StreamCollection.ProcessFunction(25240));
                    SolutionInvoker currentMode = XmlFileContextConditionAttribute.ProcessFunction(this);
                    // The switch takes the mode's offset from a base value: offsets 0 and 2 get
                    // one tag length, offsets 1 and 3 the other. For example, offset 3 picks the
                    // second length, while offset 4 matches no case and leaves the length at 0.
                    switch ((int)currentMode - StreamCollection.ProcessFunction(25244))
                    {
                        case 0:
                        case 2:
                            this.rtpAuthenticationTagLength = StreamCollection.ProcessFunction(25248);

                            break;
                        case 1:
                        case 3:
                            this.rtpAuthenticationTagLength = StreamCollection.ProcessFunction(25252);

                            break;
                    }

                    this.rtcpAuthenticationTagLength = StreamCollection.ProcessFunction(25256);
                    // This is the same release call Shutdown makes on each cipher. It comes after
                    // the last DeriveSessionKey because both ciphers are needed until then.
                    remoteConfig.ProcessFunction();
                    localConfig.ProcessFunction();
                }
            }
        }

        public SolutionInvoker EncryptionMode
        {
            get
            {
                return this.encryptionMode;
            }

            internal set
            {
                this.encryptionMode = value;
            }
        }

        /// <summary>
        /// Each getter returns the stored array itself, not a copy, so writing into it changes this
        /// context's value. Only code in the same assembly can replace the array.
        /// </summary>
        public byte[] LocalKey
        {
            get
            {
                return this.localKey;
            }

            internal set
            {
                this.localKey = value;
            }
        }

        public byte[] LocalSalt
        {
            get
            {
                return this.localSalt;
            }

            internal set
            {
                this.localSalt = value;
            }
        }

        public byte[] RemoteKey
        {
            get
            {
                return this.remoteKey;
            }

            internal set
            {
                this.remoteKey = value;
            }
        }

        public byte[] RemoteSalt
        {
            get
            {
                return this.remoteSalt;
            }

            internal set
            {
                this.remoteSalt = value;
            }
        }

        /// <summary>
        /// Returns the current number, then advances the counter by a fixed step; the first call
        /// returns 0.
        /// </summary>
        private int NextMessageNumber()
        {
            int current = this.messageCounter;
            this.messageCounter = current + StreamCollection.ProcessFunction(24872);
            return current;
        }

        /// <summary>
        /// The result is a multiplier from StreamCollection times sendSequence, plus the number n.
        /// A number of 0 first advances sendSequence by one, modulo StreamCollection.bgk, unless
        /// lastSentLength holds the tested value. For example, with sendSequence 4 and that
        /// condition met, n = 0 moves the counter to 5 (if 5 is below the modulus) and yields
        /// multiplier×5; a following n of 1 yields multiplier×5+1.
        /// </summary>
        private long NextSendProcessingNumber(int length)
        {
            if (length == 0)
            {
                if (this.lastSentLength != StreamCollection.ProcessFunction(24876))
                {
                    this.sendSequence = (this.sendSequence + StreamCollection.ProcessFunction(24880)) %
                        StreamCollection.bgk(24884);
                }
            }

            this.lastSentLength = length;
            return StreamCollection.ProcessFunction(24892) * this.sendSequence + length;
        }

        /// <summary>
        /// Estimates which counter value a received number belongs to and returns
        /// multiplier×counter + n. The first packet is returned as n alone, and only
        /// lastReceivedLength changes. Later packets are compared with the last accepted number
        /// using thresholds from StreamCollection, and the branch taken decides the counter value.
        /// </summary>
        private long NextReceiveProcessingNumber(int length)
        {
            if (this.lastReceivedLength == StreamCollection.ProcessFunction(24896))
            {
                this.lastReceivedLength = length;
                return length;
            }

            long sequence;
            if (this.lastReceivedLength < StreamCollection.ProcessFunction(24900))
            {
                // When the last number is low and the new one is far above it, the packet is taken
                // as late, from before the counter last advanced. The counter minus one is used
                // for this packet only, and neither field changes.
                if (length - this.lastReceivedLength > StreamCollection.ProcessFunction(24904))
                {
                    sequence = (this.receiveSequence - StreamCollection.ProcessFunction(24908)) %
                        StreamCollection.bgk(24912);
                }
                else
                {
                    sequence = this.receiveSequence;
                    this.lastReceivedLength = AspectResolver.ProcessFunction(this.lastReceivedLength, length);
                }
            }
            else if (this.lastReceivedLength - StreamCollection.ProcessFunction(24920) > length)
            {
                // When the last number is high and the new one is far below it, this is a wrap.
                // The counter advances and both fields are replaced, so the following packets use
                // the new counter.
                sequence = (this.receiveSequence + StreamCollection.ProcessFunction(24924)) %
                    StreamCollection.bgk(24928);
                this.lastReceivedLength = length;
                this.receiveSequence = sequence;
            }
            else
            {
                sequence = this.receiveSequence;
                this.lastReceivedLength = AspectResolver.ProcessFunction(this.lastReceivedLength, length);
            }

            // Uses the same form as sending, so the two sides compute matching numbers while their
            // counters agree; for example, counter 2 and n 7 give multiplier×2+7.
            return StreamCollection.ProcessFunction(24936) * sequence + length;
        }

        /// <summary>
        /// Returns null once Shutdown has begun and throws for a null packet. Otherwise it returns
        /// the serialized packet, with its payload possibly encrypted, followed by a truncated tag.
        /// </summary>
        public byte[] ProtectRtp(RtpPacket e)
        {
            if (this.disposing)
            {
                return null;
            }

            // The flag is raised before the second disposing check. If Shutdown sets disposing
            // between the first check and this line, the second check returns before any cipher is
            // touched; if Shutdown comes later, it waits for this flag.
            this.sending = StreamCollection.ProcessFunction(24940) != 0;
            try
            {
                if (this.disposing)
                {
                    return null;
                }

                if (e == null)
                {
                    string message = ToolboxLoader.ProcessFunction(55972);
                    throw DirectoryInfo.ProcessFunction(message);
                }

                // In this mode the packet goes out as its plain serialized bytes, with no
                // encryption and no tag, and no counter changes.
                if ((int)XmlFileContextConditionAttribute.ProcessFunction(this) ==
                    StreamCollection.ProcessFunction(24944))
                {
                    return e.ToBytes();
                }

                byte[] payload;
                // Without a send cipher, NextSendProcessingNumber is not called, so sendSequence
                // and lastSentLength stay as they are.
                if (this.sendRtpCipher == null)
                {
                    payload = e.Payload;
                }
                else
                {
                    byte[] plainPayload = e.Payload;
                    // The cipher receives the packet's Ssrc and a processing number built from its
                    // SequenceNumber.
                    long payloadLength = e.Ssrc;
                    int packetLength = e.SequenceNumber;
                    long processingNumber = this.NextSendProcessingNumber(packetLength);
                    payload = this.sendRtpCipher.Encrypt(plainPayload, payloadLength, processingNumber);
                }

                // The encrypted payload is swapped in only for serializing, and the original is
                // restored so the caller's packet keeps its plaintext payload.
                byte[] originalPayload = e.Payload;
                e.Payload = payload;
                byte[] serialized = e.ToBytes();
                e.Payload = originalPayload;
                OptionsResolver macInput = new OptionsResolver(serialized);
                // The tag input is the serialized packet followed by sendSequence as bytes, which
                // binds the send counter into the tag.
                macInput.ProcessFunction(PathEditor.ProcessFunction(this.sendSequence));
                byte[] mac = CryptoHelper.QuoteSymbol(this.sendRtpAuthenticationKey, macInput.QuoteSymbol());
                // The tag is rtpAuthenticationTagLength MAC bytes taken from a fixed offset, and
                // the output is the serialized packet plus the tag. For example, a 40-byte packet
                // with a tag length of 10 would give 50 bytes.
                byte[] header = PathEditor.ProcessFunction(
                    mac, StreamCollection.ProcessFunction(24948), this.rtpAuthenticationTagLength);
                OptionsResolver output = new OptionsResolver();
                output.ProcessFunction(serialized);
                output.ProcessFunction(header);
                return output.QuoteSymbol();
            }
            finally
            {
                this.sending = StreamCollection.ProcessFunction(24952) != 0;
            }
        }

        /// <summary>
        /// Checks the input's length and first byte, splits off the trailing tag, verifies it and
        /// then decrypts the payload. Each rejection returns OptionsContextActionInfo.lastName
        /// instead of a packet.
        /// </summary>
        public RtpPacket UnprotectRtp(byte[] e)
        {
            if (this.disposing)
            {
                return null;
            }

            this.receiving = StreamCollection.ProcessFunction(24956) != 0;
            try
            {
                if (this.disposing)
                {
                    return null;
                }

                // Input below a minimum length is rejected before e is indexed, which keeps the
                // first-byte read in bounds.
                if ((int)FileAttributeConditionAttribute.ProcessFunction(e) < StreamCollection.ProcessFunction(24960))
                {
                    return OptionsContextActionInfo.lastName;
                }

                // A masked first byte inside the checked range is refused here, before the mode
                // check, so it is refused even in pass-through mode.
                int prefix = e[StreamCollection.ProcessFunction(24964)] & StreamCollection.ProcessFunction(24968);
                if (prefix >= StreamCollection.ProcessFunction(24972) &&
                    prefix <= StreamCollection.ProcessFunction(24976))
                {
                    return OptionsContextActionInfo.lastName;
                }

                // Pass-through mode expects no tag and parses the whole input.
                if ((int)XmlFileContextConditionAttribute.ProcessFunction(this) ==
                    StreamCollection.ProcessFunction(24980))
                {
                    return RtpPacket.Parse(e);
                }

                // The input must hold a minimum body plus the full tag. For example, with a tag
                // length of 10 and 30 bytes in total, the body is the first 20 bytes and the tag
                // the last 10.
                if ((int)FileAttributeConditionAttribute.ProcessFunction(e) <
                    StreamCollection.ProcessFunction(24984) + this.rtpAuthenticationTagLength)
                {
                    return OptionsContextActionInfo.lastName;
                }

                byte[] body = PathEditor.ProcessFunction(
                    e,
                    StreamCollection.ProcessFunction(24988),
                    (int)FileAttributeConditionAttribute.ProcessFunction(e) - this.rtpAuthenticationTagLength);
                byte[] header = PathEditor.ProcessFunction(
                    e,
                    (int)FileAttributeConditionAttribute.ProcessFunction(e) - this.rtpAuthenticationTagLength,
                    this.rtpAuthenticationTagLength);
                // Only the body is parsed; a body that fails to parse is rejected before any
                // receive counter state changes.
                RtpPacket packet = RtpPacket.Parse(body);
                if (packet == null)
                {
                    return OptionsContextActionInfo.lastName;
                }

                int packetLength = packet.SequenceNumber;
                // The processing number is computed before the tag check, because that check uses
                // its counter part.
                long processingNumber = this.NextReceiveProcessingNumber(packetLength);
                OptionsResolver macInput = new OptionsResolver(body);
                // The MAC covers the sequence this packet's processing number was estimated with
                // (RFC 3711 section 3.3.1), which for a packet from before a wrap is not the
                // stored receive sequence.
                macInput.ProcessFunction(PathEditor.ProcessFunction(processingNumber >> 16));
                byte[] mac = CryptoHelper.QuoteSymbol(this.receiveRtpAuthenticationKey, macInput.QuoteSymbol());
                byte[] computedHeader = PathEditor.ProcessFunction(
                    mac, StreamCollection.ProcessFunction(24992), this.rtpAuthenticationTagLength);
                // Decryption runs only after the received tag matches the computed one.
                if (!PathEditor.QuoteSymbol(header, computedHeader))
                {
                    return OptionsContextActionInfo.lastName;
                }

                // The payload is replaced in the parsed packet. Without a receive cipher it is
                // returned as received.
                if (this.receiveRtpCipher != null)
                {
                    byte[] encryptedPayload = packet.Payload;
                    long payloadLength = packet.Ssrc;
                    packet.Payload =
                        this.receiveRtpCipher.Decrypt(encryptedPayload, payloadLength, processingNumber);
                }

                return packet;
            }
            finally
            {
                this.receiving = StreamCollection.ProcessFunction(24996) != 0;
            }
        }

        /// <summary>
        /// Joins the packets and encrypts everything after a fixed leading part. It then appends
        /// the message number with a flag bit set, followed by a truncated tag over all of that. A
        /// null or empty array throws.
        /// </summary>
        public byte[] ProtectRtcp(RtcpPacket[] e)
        {
            if (this.disposing)
            {
                return null;
            }

            this.sendingBatch = StreamCollection.ProcessFunction(25000) != 0;
            try
            {
                if (this.disposing)
                {
                    return null;
                }

                if (e == null || (int)ComponentContextActionInfo.ProcessFunction(e) == 0)
                {
                    string message = ToolboxLoader.ProcessFunction(56039);
                    throw DirectoryInfo.ProcessFunction(message);
                }

                // The pass-through return comes before NextMessageNumber, so the message counter
                // does not advance in that mode.
                byte[] packetsJoined = RtcpPacket.ToBytes(e);
                if ((int)XmlFileContextConditionAttribute.ProcessFunction(this) ==
                    StreamCollection.ProcessFunction(25004))
                {
                    return packetsJoined;
                }

                // The number is taken before encryption, so the same value goes to the cipher and
                // into the packet.
                int messageNumber = this.NextMessageNumber();
                // PathEditor.bjp reads this value at a fixed offset of the joined bytes. It is
                // passed to the cipher where the RTP path passes Ssrc, and UnprotectRtcp reads it
                // from the same offset of the unencrypted part.
                long lengthPrefix = PathEditor.bjp(packetsJoined, StreamCollection.ProcessFunction(25008));
                // The leading part is left out of encryption and copied in clear below, so the
                // receiver can read it before decrypting.
                byte[] packetsLengthRemoved = PathEditor.ProcessFunction(
                    packetsJoined,
                    StreamCollection.ProcessFunction(25012),
                    (int)FileAttributeConditionAttribute.ProcessFunction(packetsJoined) -
                        StreamCollection.ProcessFunction(25016));
                byte[] encrypted;
                if (this.sendRtcpCipher == null)
                {
                    encrypted = packetsLengthRemoved;
                }
                else
                {
                    encrypted = this.sendRtcpCipher.Encrypt(
                        packetsLengthRemoved, lengthPrefix, messageNumber);
                }

                OptionsResolver content = new OptionsResolver();
                content.ProcessFunction(PathEditor.ProcessFunction(
                    packetsJoined,
                    StreamCollection.ProcessFunction(25020),
                    StreamCollection.ProcessFunction(25024)));
                content.ProcessFunction(encrypted);
                // A flag is ORed into one byte of the number, and UnprotectRtcp masks it off
                // before decoding. The tag covers the leading part, the body and these number
                // bytes.
                byte[] numberBytes = PathEditor.QuoteSymbol(messageNumber);
                numberBytes[StreamCollection.ProcessFunction(25028)] = (byte)(
                    numberBytes[StreamCollection.ProcessFunction(25032)] | StreamCollection.ProcessFunction(25036));
                content.ProcessFunction(numberBytes);
                byte[] mac = CryptoHelper.QuoteSymbol(this.sendRtcpAuthenticationKey, content.QuoteSymbol());
                // The footer is the first rtcpAuthenticationTagLength MAC bytes, and the output is
                // the content followed by the footer.
                byte[] footer = PathEditor.ProcessFunction(
                    mac, StreamCollection.ProcessFunction(25040), this.rtcpAuthenticationTagLength);
                OptionsResolver output = new OptionsResolver();
                output.ProcessFunction(content);
                output.ProcessFunction(footer);
                return output.QuoteSymbol();
            }
            finally
            {
                this.sendingBatch = StreamCollection.ProcessFunction(25044) != 0;
            }
        }

        /// <summary>
        /// Verifies the tag over everything but the trailing tag, then reads the message number
        /// from the end of the content, decrypts the middle part and re-parses. Rejections return
        /// PageEventArgsActionInfo.lastName.
        /// </summary>
        public RtcpPacket[] UnprotectRtcp(byte[] e)
        {
            if (this.disposing)
            {
                return null;
            }

            this.receivingBatch = StreamCollection.ProcessFunction(25048) != 0;
            try
            {
                if (this.disposing)
                {
                    return null;
                }

                // Pass-through mode parses the raw input without any length or tag check.
                if ((int)XmlFileContextConditionAttribute.ProcessFunction(this) ==
                    StreamCollection.ProcessFunction(25052))
                {
                    return RtcpPacket.ParseCompound(e);
                }

                if ((int)FileAttributeConditionAttribute.ProcessFunction(e) <
                    StreamCollection.ProcessFunction(25056) + this.rtcpAuthenticationTagLength)
                {
                    return PageEventArgsActionInfo.lastName;
                }

                byte[] content = PathEditor.ProcessFunction(
                    e,
                    StreamCollection.ProcessFunction(25060),
                    (int)FileAttributeConditionAttribute.ProcessFunction(e) - this.rtcpAuthenticationTagLength);
                byte[] footer = PathEditor.ProcessFunction(
                    e,
                    (int)FileAttributeConditionAttribute.ProcessFunction(e) - this.rtcpAuthenticationTagLength,
                    this.rtcpAuthenticationTagLength);
                // The tag is recomputed over the whole content, with the number bytes still
                // carrying the flag, exactly as ProtectRtcp covered them. The number is read and
                // decrypted only after this check passes.
                byte[] mac = CryptoHelper.QuoteSymbol(this.receiveRtcpAuthenticationKey, content);
                byte[] computedFooter = PathEditor.ProcessFunction(
                    mac, StreamCollection.ProcessFunction(25064), this.rtcpAuthenticationTagLength);
                if (!PathEditor.QuoteSymbol(footer, computedFooter))
                {
                    return PageEventArgsActionInfo.lastName;
                }

                long lengthPrefix = PathEditor.bjp(content, StreamCollection.ProcessFunction(25068));
                // The trailing number bytes are copied, so clearing the flag bit leaves the
                // content unchanged.
                byte[] numberBytes = PathEditor.CloneMenuItem(
                    content,
                    (int)FileAttributeConditionAttribute.ProcessFunction(content) -
                        StreamCollection.ProcessFunction(25072));
                numberBytes[StreamCollection.ProcessFunction(25076)] = (byte)(
                    numberBytes[StreamCollection.ProcessFunction(25080)] & StreamCollection.ProcessFunction(25084));
                int messageNumber = PathEditor.QuoteSymbol(numberBytes, StreamCollection.ProcessFunction(25088));
                // The encrypted slice runs from the end of the clear leading part up to the start
                // of the trailing number bytes.
                byte[] encrypted = PathEditor.ProcessFunction(
                    content,
                    StreamCollection.ProcessFunction(25092),
                    (int)FileAttributeConditionAttribute.ProcessFunction(content) -
                        StreamCollection.ProcessFunction(25096));
                byte[] decrypted;
                if (this.receiveRtcpCipher == null)
                {
                    decrypted = encrypted;
                }
                else
                {
                    decrypted = this.receiveRtcpCipher.Decrypt(encrypted, lengthPrefix, messageNumber);
                }

                OptionsResolver packetsJoined = new OptionsResolver();
                // The leading length bytes are put back in front of the decrypted data, which
                // rebuilds the joined form that RtcpPacket.QuoteDockingPane parses.
                packetsJoined.ProcessFunction(PathEditor.ProcessFunction(
                    content,
                    StreamCollection.ProcessFunction(25100),
                    StreamCollection.ProcessFunction(25104)));
                packetsJoined.ProcessFunction(decrypted);
                // The leading part and the decrypted body together form the joined bytes that
                // ProtectRtcp started from.
                return RtcpPacket.ParseCompound(packetsJoined.QuoteSymbol());
            }
            finally
            {
                this.receivingBatch = StreamCollection.ProcessFunction(25108) != 0;
            }
        }

        /// <summary>
        /// Sets disposing, then sleeps in a loop until no call has its busy flag raised. Only then
        /// does it release each cipher and replace its field, so no cipher is released under a call
        /// that has raised its flag.
        /// </summary>
        public void Shutdown()
        {
            this.disposing = StreamCollection.ProcessFunction(25112) != 0;
            while (this.sending || this.sendingBatch || this.receiving || this.receivingBatch)
            {
                WorkerThread.Sleep(StreamCollection.ProcessFunction(25116));
            }

            // Each cipher is released and its field replaced. Null fields, as in the
            // encryption-free modes, are skipped.
            if (this.sendRtpCipher != null)
            {
                this.sendRtpCipher.ProcessFunction();
                this.sendRtpCipher = XmlFileInfoActionInfo.lastName;
            }

            if (this.sendRtcpCipher != null)
            {
                this.sendRtcpCipher.ProcessFunction();
                this.sendRtcpCipher = XmlFileInfoActionInfo.lastName;
            }

            if (this.receiveRtpCipher != null)
            {
                this.receiveRtpCipher.ProcessFunction();
                this.receiveRtpCipher = XmlFileInfoActionInfo.lastName;
            }

            if (this.receiveRtcpCipher != null)
            {
                this.receiveRtcpCipher.ProcessFunction();
                this.receiveRtcpCipher = XmlFileInfoActionInfo.lastName;
            }
        }
    }
}
