/*
 * Builds, renews, encodes and decodes an X.509 self-signed certificate whose names, validity
 * window, serial number, signature algorithm and key pair are held on the object. The Create
 * overloads pass down to the four-argument one, filling in a default name, an expiry and a new key
 * pair when these are not given. BuildCertificate turns the fields into a to-be-signed structure,
 * hashes and signs its encoding with the key pair, and wraps the result in a NodeService.
 * ComputeDigest, ComputeAlternateDigest, ToStructure and Encode rebuild that structure on each
 * call. Decoding reverses the path: it parses, checks the algorithms, rebuilds a key pair from the
 * public modulus and exponent, hashes the signed bytes, and copies the fields back.
 */
namespace Jalrora.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class SelfSignedCertificate
    {
        public SelfSignedCertificate()
        {
            // Create's object initializer does not set Reusable, so created and decoded
            // certificates keep this constant-derived default.
            this.Reusable = StreamCollection.ProcessFunction(9460) != 0;
        }

        public static SelfSignedCertificate Create()
        {
            // The default name comes from a resource string and becomes both issuer and subject.
            string name = ToolboxLoader.ProcessFunction(12870);
            return Create(name);
        }

        public static SelfSignedCertificate Create(string name)
        {
            return Create(name, name);
        }

        public static SelfSignedCertificate Create(string issuerName, string subjectName)
        {
            DateTime now = MemoryTable.ProcessFunction();
            // The expiry is the current time shifted by an interval looked up from
            // StreamCollection.
            DateTime notAfter = TextFileFactory.ProcessFunction(ref now, StreamCollection.bgm(9444));
            return Create(issuerName, subjectName, notAfter);
        }

        public static SelfSignedCertificate Create(string issuerName, string subjectName, DateTime notAfter)
        {
            // A newly generated key pair is used when the caller supplies none.
            return Create(issuerName, subjectName, notAfter, CryptoHelper.ProcessFunction());
        }

        public static SelfSignedCertificate Create(string issuerName, string subjectName, DateTime notAfter, DeviceStack keyPair)
        {
            // The time is read once at the start, so NotBefore is derived from the moment of this
            // call.
            DateTime now = MemoryTable.ProcessFunction();
            if (keyPair == null)
            {
                // A null key pair throws an exception whose message comes from a resource string.
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(12885));
            }
            // Open is checked before Close, and both must return true. Each failure throws with
            // its own message.
            if (!keyPair.Open())
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(12924));
            }
            if (!keyPair.Close())
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(12985));
            }
            // Null names fall back to the same default as the parameterless Create. NotBefore is
            // the current time shifted by another StreamCollection interval. The serial number is
            // a random value passed through PathEditor. Certificates made here always use SHA-1
            // with RSA.
            return new SelfSignedCertificate { IssuerName = ((issuerName == null) ? ToolboxLoader.ProcessFunction(12870) : issuerName), SubjectName = ((subjectName == null) ? ToolboxLoader.ProcessFunction(12870) : subjectName), NotBefore = TextFileFactory.ProcessFunction(ref now, StreamCollection.bgm(9452)), NotAfter = notAfter, SerialNumber = PathEditor.QuoteSymbol(SynchronizedRandom.ProcessFunction()), SignatureAlgorithm = X509AlgorithmIdentifier.Sha1WithRsaEncryption, KeyPair = keyPair };
        }

        public string IssuerName { get; private set; }

        public string SubjectName { get; private set; }

        public bool Reusable { get; set; }

        public DateTime NotBefore { get; private set; }

        public DateTime NotAfter { get; private set; }

        internal byte[] SerialNumber { get; private set; }

        internal X509AlgorithmIdentifier SignatureAlgorithm { get; private set; }

        internal DeviceStack KeyPair { get; private set; }

        /// <summary>
        /// Both times are converted to long by the same call and compared strictly, so the
        /// certificate is not yet expired at the exact NotAfter instant.
        /// </summary>
        public bool IsExpired
        {
            get
            {
                DateTime now = MemoryTable.ProcessFunction();
                long nowTicks = ConditionManager.ProcessFunction(ref now);
                DateTime notAfter = this.NotAfter;
                long notAfterTicks = ConditionManager.ProcessFunction(ref notAfter);
                return (nowTicks > notAfterTicks);
            }
        }

        public bool IsExpiring
        {
            get
            {
                DateTime now = MemoryTable.ProcessFunction();
                long nowTicks = ConditionManager.ProcessFunction(ref now);
                DateTime notAfter = this.NotAfter;
                long notAfterTicks = ConditionManager.ProcessFunction(ref notAfter);
                // True when NotAfter minus now, in those long units, is below a StreamCollection
                // threshold. Once the certificate has expired, that difference is negative.
                return ((notAfterTicks - nowTicks) < StreamCollection.ProcessFunction(9380));
            }
        }

        public SelfSignedCertificate Clone()
        {
            // Every stored field is copied except Reusable, which goes back to its constructor
            // default. The serial number array and the key pair are shared by reference with the
            // original.
            return new SelfSignedCertificate { IssuerName = this.IssuerName, SubjectName = this.SubjectName, NotBefore = this.NotBefore, NotAfter = this.NotAfter, SerialNumber = this.SerialNumber, SignatureAlgorithm = this.SignatureAlgorithm, KeyPair = this.KeyPair };
        }

        public void Renew()
        {
            DateTime now = MemoryTable.ProcessFunction();
            // Without a date, renewal sets the expiry to now plus another StreamCollection
            // interval.
            this.Renew(TextFileFactory.ProcessFunction(ref now, StreamCollection.bgm(9384)));
        }

        public void Renew(DateTime notAfter)
        {
            // Renewal changes the expiry, serial number and key pair but leaves NotBefore and both
            // names unchanged. Encodings made before the renewal no longer match this object.
            this.NotAfter = notAfter;
            this.SerialNumber = PathEditor.QuoteSymbol(SynchronizedRandom.ProcessFunction());
            this.KeyPair = CryptoHelper.ProcessFunction();
        }

        public byte[] ComputeDigest()
        {
            // Each digest call rebuilds and re-signs the whole certificate. This method and
            // ComputeAlternateDigest differ only in which NodeService method they call on the
            // result.
            NodeService certificate = this.BuildCertificate();
            return certificate.ProcessFunction();
        }

        public byte[] ComputeAlternateDigest()
        {
            NodeService certificate = this.BuildCertificate();
            return certificate.QuoteSymbol();
        }

        public byte[] Encode()
        {
            Asn1SequenceElement settings = this.ToStructure();
            // The null check covers a null structure only; an unusable key pair still throws
            // inside BuildCertificate.
            return settings?.Encode();
        }

        public static SelfSignedCertificate Decode(byte[] data)
        {
            Asn1Element parsed = Asn1Element.Parse(data);
            // Returns null instead of throwing when the bytes do not parse.
            SelfSignedCertificate editor = (parsed == null) ? null : Decode(parsed);
            return editor;
        }

        internal Asn1SequenceElement ToStructure()
        {
            NodeService certificate = this.BuildCertificate();
            return certificate?.but();
        }

        internal static SelfSignedCertificate Decode(Asn1Element data)
        {
            NodeService certificate = NodeService.ProcessFunction(data);
            // Returns null when the element is not read as a certificate; otherwise
            // FromCertificate extracts the fields.
            SelfSignedCertificate editor = (certificate == null) ? null : FromCertificate(certificate);
            return editor;
        }

        internal NodeService BuildCertificate()
        {
            // The build stops with an exception, before any structure is made, if the key pair is
            // missing or its Close returns false.
            if ((this.KeyPair == null) || !this.KeyPair.Close())
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(12548));
            }
            X509TbsCertificate tbs = new X509TbsCertificate();
            // The to-be-signed part receives, in this order, a fixed value from
            // X509TbsCertificate, the serial number and the signature algorithm.
            PaneSet.ProcessFunction(tbs, X509TbsCertificate.HideForm);
            PartitionSerializer.ProcessFunction(tbs, this.SerialNumber);
            BookmarkAttribute.ProcessFunction(tbs, this.SignatureAlgorithm);

            // The issuer is a single attribute inside a single entry. Both arrays are sized and
            // indexed by StreamCollection constants.
            ComponentList[] issuerEntries = FunctionEditorActionInfo.ProcessFunction(StreamCollection.ProcessFunction(9392));
            int issuerEntryIndex = StreamCollection.ProcessFunction(9396);
            BuilderToken[] issuerAttributes = ReferenceProviderActionInfo.ProcessFunction(StreamCollection.ProcessFunction(9400));
            int issuerAttributeIndex = StreamCollection.ProcessFunction(9404);
            // The issuer name is stored under the EmulatorInfo.GenerateFile attribute type, which
            // GetCommonName later searches for.
            issuerAttributes[issuerAttributeIndex] = new BuilderToken(EmulatorInfo.GenerateFile, new DirectoryScope(this.IssuerName).ToContextSerializer().Encode());
            issuerEntries[issuerEntryIndex] = new ComponentList(issuerAttributes);
            OutlineStack.ProcessFunction(tbs, new PluginToken(issuerEntries));

            AssistantFactory validity = new AssistantFactory();
            // NotBefore and NotAfter are each paired with a TemplateResolver value cast from a
            // StreamCollection constant.
            WindowStack.ProcessFunction(validity, new CommandLayout(this.NotBefore, (TemplateResolver)StreamCollection.ProcessFunction(9408)));
            ResourceSerializer.ProcessFunction(validity, new CommandLayout(this.NotAfter, (TemplateResolver)StreamCollection.ProcessFunction(9412)));
            DriveCollection.ProcessFunction(tbs, validity);

            // The subject is laid out the same way as the issuer, with its own sizing and index
            // constants.
            ComponentList[] subjectEntries = FunctionEditorActionInfo.ProcessFunction(StreamCollection.ProcessFunction(9416));
            int subjectEntryIndex = StreamCollection.ProcessFunction(9420);
            BuilderToken[] subjectAttributes = ReferenceProviderActionInfo.ProcessFunction(StreamCollection.ProcessFunction(9424));
            int subjectAttributeIndex = StreamCollection.ProcessFunction(9428);
            subjectAttributes[subjectAttributeIndex] = new BuilderToken(EmulatorInfo.GenerateFile, new DirectoryScope(this.SubjectName).ToContextSerializer().Encode());
            subjectEntries[subjectEntryIndex] = new ComponentList(subjectAttributes);
            Image.ProcessFunction(tbs, new PluginToken(subjectEntries));

            WindowStream publicKeyInfo = new WindowStream();
            // The public key info is tagged as RSA encryption and holds the key pair's modulus and
            // exponent, encoded together through ConditionDictionary.
            VectorDictionary.ProcessFunction(publicKeyInfo, X509AlgorithmIdentifier.RsaEncryption);
            byte[] modulus = ConfigStack.ProcessFunction(this.KeyPair);
            byte[] exponent = FunctionSerializer.ProcessFunction(this.KeyPair);
            VectorTable.ProcessFunction(publicKeyInfo, new ConditionDictionary(modulus, exponent).ProcessFunction().Encode());
            TemplateManager.ProcessFunction(tbs, publicKeyInfo);

            // Every field must already be set on the to-be-signed part here, because its encoding
            // is what gets hashed and signed.
            byte[] hash = CryptoHelper.UpdateControl(tbs.Encode().Encode());
            byte[] signature = CryptoHelper.ExitIcon(hash, this.KeyPair);
            NodeService certificate = new NodeService();
            // The outer certificate holds the to-be-signed part, the algorithm and the signature.
            FormLayout.ProcessFunction(certificate, tbs);
            EmulatorToken.ProcessFunction(certificate, this.SignatureAlgorithm);
            TemplateAttribute.ProcessFunction(certificate, signature);
            return certificate;
        }

        internal static SelfSignedCertificate FromCertificate(NodeService certificate)
        {
            if (certificate == null)
            {
                return null;
            }
            // When the signature is null, no key is rebuilt and no hashing runs. The key pair then
            // stays PaneTypeActionInfo.lastName.
            byte[] signature = PluginFactory.ProcessFunction(certificate);
            X509TbsCertificate tbs = DatabaseSet.ProcessFunction(certificate);
            if (tbs == null)
            {
                return null;
            }
            // Decoding returns null when X509AlgorithmIdentifier.HideForm rejects the outer
            // algorithm paired with the inner one.
            if (!X509AlgorithmIdentifier.HideForm(AssemblyFactory.ProcessFunction(certificate), DockingPaneSettings.ProcessFunction(tbs)))
            {
                return null;
            }
            bool isPrimaryAlgorithm = X509AlgorithmIdentifier.ProcessFunction(AssemblyFactory.ProcessFunction(certificate), X509AlgorithmIdentifier.Sha1WithRsaEncryption);
            bool isSecondaryAlgorithm = X509AlgorithmIdentifier.ProcessFunction(AssemblyFactory.ProcessFunction(certificate), X509AlgorithmIdentifier.Sha256WithRsaEncryption);
            // Only SHA-1 or SHA-256 with RSA get past this point. Any other algorithm throws,
            // unlike the failures above, which return null.
            if (!isPrimaryAlgorithm && !isSecondaryAlgorithm)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(12619));
            }
            DeviceStack keyPair = PaneTypeActionInfo.lastName;
            if (signature != null)
            {
                WindowStream publicKeyInfo = Aspect.ProcessFunction(tbs);
                if ((publicKeyInfo == null) || (SelectionOptions.ProcessFunction(publicKeyInfo) == null))
                {
                    return null;
                }
                // The public key is parsed from the inner bytes of the key info. A missing key
                // info, missing bytes or a parse failure each yield null.
                ConditionDictionary publicKey = ConditionDictionary.ProcessFunction(Asn1Element.Parse(SelectionOptions.ProcessFunction(publicKeyInfo)));
                if (publicKey == null)
                {
                    return null;
                }
                // The rebuilt key pair holds only the certificate's modulus and exponent.
                keyPair = new DeviceStack();
                PartitionSet.ProcessFunction(keyPair, publicKey.Modulus);
                ComponentCollection.ProcessFunction(keyPair, publicKey.Exponent);
                Asn1Element rawTbs = PluginLoader.ProcessFunction(tbs);
                // Without the raw to-be-signed element, the hash is taken over a re-encoding of
                // the parsed structure.
                if (rawTbs == null)
                {
                    if (isPrimaryAlgorithm)
                    {
                        // SHA-1 goes through UpdateControl and QuoteSymbol; SHA-256 goes through
                        // SearchRegistry and HideForm.
                        CryptoHelper.QuoteSymbol(CryptoHelper.UpdateControl(tbs.Encode().Encode()), signature, keyPair);
                    }
                    else if (isSecondaryAlgorithm)
                    {
                        CryptoHelper.HideForm(CryptoHelper.SearchRegistry(tbs.Encode().Encode()), signature, keyPair);
                    }
                }
                else
                {
                    // With the raw element, the original bytes are hashed, because the signature
                    // was made over exactly those bytes and a re-encoding may differ.
                    byte[] originalBytes = ProcessDesigner.ProcessFunction(rawTbs);
                    byte[] encodedBytes = tbs.Encode().Encode();
                    // A difference between the original and re-encoded bytes is only logged, with
                    // both shown through PathEditor.bjn, and decoding goes on.
                    if (!PathEditor.QuoteSymbol(originalBytes, encodedBytes))
                    {
                        string format = ToolboxLoader.ProcessFunction(12694);
                        // The log argument array is sized and indexed by StreamCollection
                        // constants.
                        string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(9432));
                        args[StreamCollection.ProcessFunction(9436)] = PathEditor.bjn(originalBytes);
                        args[StreamCollection.ProcessFunction(9440)] = PathEditor.bjn(encodedBytes);
                        LogManager.Warn(format, args);
                    }
                    if (isPrimaryAlgorithm)
                    {
                        CryptoHelper.QuoteSymbol(CryptoHelper.UpdateControl(originalBytes), signature, keyPair);
                    }
                    else if (isSecondaryAlgorithm)
                    {
                        CryptoHelper.HideForm(CryptoHelper.SearchRegistry(originalBytes), signature, keyPair);
                    }
                }
            }
            // Returns null when there is no validity section, since NotBefore and NotAfter are
            // read from it.
            if (AddinProvider.ProcessFunction(tbs) == null)
            {
                return null;
            }
            // The names may be null when the common-name attribute is absent.
            return new SelfSignedCertificate {
                SignatureAlgorithm = AssemblyFactory.ProcessFunction(certificate),
                SerialNumber = QueueType.ProcessFunction(tbs),
                NotBefore = OptionsFactory.ProcessFunction(XmlFileOptions.ProcessFunction(AddinProvider.ProcessFunction(tbs))),
                NotAfter = OptionsFactory.ProcessFunction(PaneInvoker.ProcessFunction(AddinProvider.ProcessFunction(tbs))),
                IssuerName = GetCommonName(ImageStream.ProcessFunction(tbs)),
                SubjectName = GetCommonName(ProcessOptions.ProcessFunction(tbs)),
                KeyPair = keyPair
            };
        }

        private static string GetCommonName(PluginToken name)
        {
            if (name == null)
            {
                return null;
            }
            // Finds the attribute stored under EmulatorInfo.GenerateFile, the same type
            // BuildCertificate writes, and returns its text or null.
            BuilderToken attribute = name.FindAttribute(EmulatorInfo.GenerateFile);
            return attribute?.GetValueText();
        }

        public static SelfSignedCertificate Create(SelfSignedCertificate template)
        {
            // Only the names come from the template; the expiry, serial number and key pair are
            // new. A null template throws when its properties are read.
            string issuerName = template.IssuerName;
            string subjectName = template.SubjectName;
            return Create(issuerName, subjectName);
        }

        public static SelfSignedCertificate Create(SelfSignedCertificate template, DateTime notAfter)
        {
            // Like the overload above, except the expiry is the one the caller passes.
            string issuerName = template.IssuerName;
            string subjectName = template.SubjectName;
            return Create(issuerName, subjectName, notAfter);
        }
        /// <summary>
        /// The key pair, read by the handshake code that rebuilds the RSA private key.
        /// </summary>
        internal DeviceStack ProcessFunction
        {
            get { return this.KeyPair; }
        }

        /// <summary>
        /// The DER-encoded certificate.
        /// </summary>
        public byte[] GenerateFile()
        {
            // Gives the same result as Encode, so a missing or unusable key pair throws here too.
            return this.Encode();
        }
    }
}
