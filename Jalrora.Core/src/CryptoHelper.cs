/*
 * Gathers the program's symmetric, RSA and hashing operations as static methods over byte arrays.
 * The two block-cipher helpers set up a RijndaelManaged instance, push the caller's range through
 * a transform slice by slice and add up the bytes written. The RSA paths take their key material
 * from a DeviceStack built by the key-generation method. They either hand it to
 * RSACryptoServiceProvider or do the arithmetic themselves on BigInteger values with a hand-built
 * padded block. The static typeAvailable flag, set once in the static constructor, picks which
 * name string every sign and verify call receives.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;

namespace Jalrora.Core
{
    [ComVisible(true)]
    [SecuritySafeCritical]
    public sealed class CryptoHelper
    {
        /// <summary>
        /// Set once by the static constructor and only read afterwards. It decides which of each
        /// pair of ToolboxLoader strings the four sign and verify methods pass on.
        /// </summary>
        private static bool typeAvailable;

        public CryptoHelper()
        {
        }

        /// <summary>
        /// Runs before any static member is used, so typeAvailable is already fixed when the first
        /// sign or verify call arrives.
        /// </summary>
        static CryptoHelper()
        {
            CryptoHelper.typeAvailable = ClientOptions.ProcessFunction(FunctionLoaderConditionAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(40137)), ToolboxServiceActionInfo.lastName);
        }

        /// <summary>
        /// Allocates an array of the requested length and passes it, with the object from
        /// DeviceSiteConditionAttribute, to BuilderSetConditionAttribute. The same array instance
        /// is returned, so whatever that call wrote into it is what the caller gets.
        /// </summary>
        public static byte[] ProcessFunction(int length)
        {
            byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction(length);
            BuilderSetConditionAttribute.ProcessFunction(DeviceSiteConditionAttribute.ProcessFunction(), bytes);
            return bytes;
        }

        /// <summary>
        /// Public entry for the first block-cipher helper: it passes an algorithm value from
        /// StreamCollection together with all of the caller's arguments.
        /// </summary>
        public static int ProcessFunction(byte[] key, byte[] iv, byte[] input, int inputOffset, byte[] output, int outputOffset, int count)
        {
            return CryptoHelper.ProcessFunction(StreamCollection.ProcessFunction(19596), key, iv, input, inputOffset, output, outputOffset, count);
        }

        /// <summary>
        /// Same shape as the entry above, but it forwards a different algorithm value to that same
        /// first block-cipher helper.
        /// </summary>
        public static int QuoteSymbol(byte[] key, byte[] iv, byte[] input, int inputOffset, byte[] output, int outputOffset, int count)
        {
            return CryptoHelper.ProcessFunction(StreamCollection.ProcessFunction(19600), key, iv, input, inputOffset, output, outputOffset, count);
        }

        /// <summary>
        /// Configures a RijndaelManaged, creates its transform through Disk and walks the input in
        /// step-sized slices, returning the summed count from ConnectionLayout. On any failure
        /// inside the setup or loop it logs the exception and returns a fixed value instead of
        /// throwing. Only the two argument checks before the try can throw.
        /// </summary>
        private static int ProcessFunction(int algorithm, byte[] key, byte[] iv, byte[] input, int inputOffset, byte[] output, int outputOffset, int count)
        {
            // Only three algorithm values pass this check, since a value must equal one of the
            // three StreamCollection results. Anything else throws before a cipher object is
            // created.
            if (algorithm != StreamCollection.ProcessFunction(19604))
            {
                if (algorithm != StreamCollection.ProcessFunction(19608) && algorithm != StreamCollection.ProcessFunction(19612))
                {
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(39595));
                }
            }
            // The count must divide evenly by this value, so the loop below never starts a slice
            // that runs past the requested range.
            if (count % StreamCollection.ProcessFunction(19616) != 0)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(39630));
            }
            int step;
            int total;
            int result;
            // The using block disposes the cipher object even if EditorToken in the finally
            // throws. The finally runs first, on both the success and the logged-failure path.
            using (RijndaelManaged rijndaelManaged = ResourceScopeConditionAttribute.ProcessFunction())
            {
                try
                {
                    try
                    {
                        // The settings are applied in order before the transform is created: first
                        // a value from StreamCollection, then the algorithm, key, IV, cipher mode
                        // and padding mode. A transform created earlier would not see them.
                        OptionsEventArgs.ProcessFunction(rijndaelManaged, StreamCollection.ProcessFunction(19620));
                        ToolboxTreeConditionAttribute.ProcessFunction(rijndaelManaged, algorithm);
                        OutlineTree.ProcessFunction(rijndaelManaged, key);
                        AssemblyConditionAttribute.ProcessFunction(rijndaelManaged, iv);
                        FormCollection.ProcessFunction(rijndaelManaged, (CipherMode)StreamCollection.ProcessFunction(19624));
                        TreeNodeProvider.ProcessFunction(rijndaelManaged, (PaddingMode)StreamCollection.ProcessFunction(19628));
                        // step is the slice width used for both the input and output offsets.
                        // total starts from a StreamCollection value and grows by each transform
                        // call's return.
                        step = StreamCollection.ProcessFunction(19632);
                        total = StreamCollection.ProcessFunction(19636);
                        using (ICryptoTransform cryptoTransform = Disk.ProcessFunction(rijndaelManaged))
                        {
                            // Each slice reads input at inputOffset + i and writes output at
                            // outputOffset + i, so the input and output ranges advance in
                            // lockstep. Only the divisibility check above keeps the last slice
                            // inside count.
                            for (int i = StreamCollection.ProcessFunction(19640); i < count; i = step + i)
                            {
                                total = total + ConnectionLayout.ProcessFunction(cryptoTransform, input, inputOffset + i, step, output, outputOffset + i);
                            }
                        }
                        result = total;
                    }
                    catch (Exception exception)
                    {
                        // Every exception inside the setup and loop ends up here, so callers must
                        // look at the returned count to tell success from failure.
                        LogManager.Error(ToolboxLoader.ProcessFunction(39705), exception);
                        result = StreamCollection.ProcessFunction(19644);
                    }
                }
                finally
                {
                    // EditorToken gets the cipher object whether or not the transform succeeded.
                    EditorToken.ProcessFunction(rijndaelManaged);
                }
            }
            return result;
        }

        /// <summary>
        /// Public entry for the second block-cipher helper, with its own algorithm value from
        /// StreamCollection.
        /// </summary>
        public static int HideForm(byte[] key, byte[] iv, byte[] input, int inputOffset, byte[] output, int outputOffset, int count)
        {
            return CryptoHelper.QuoteSymbol(StreamCollection.ProcessFunction(19648), key, iv, input, inputOffset, output, outputOffset, count);
        }

        /// <summary>
        /// Forwards to the second block-cipher helper, just like the entry above, with a different
        /// algorithm value.
        /// </summary>
        public static int GenerateFile(byte[] key, byte[] iv, byte[] input, int inputOffset, byte[] output, int outputOffset, int count)
        {
            return CryptoHelper.QuoteSymbol(StreamCollection.ProcessFunction(19652), key, iv, input, inputOffset, output, outputOffset, count);
        }

        /// <summary>
        /// Follows the first helper's checks, settings order, slice loop and error handling
        /// exactly. It differs only in that AddinLoaderConditionAttribute creates the transform and
        /// in the message logged on failure.
        /// </summary>
        private static int QuoteSymbol(int algorithm, byte[] key, byte[] iv, byte[] input, int inputOffset, byte[] output, int outputOffset, int count)
        {
            if (algorithm != StreamCollection.ProcessFunction(19656))
            {
                if (algorithm != StreamCollection.ProcessFunction(19660) && algorithm != StreamCollection.ProcessFunction(19664))
                {
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(39595));
                }
            }
            if (count % StreamCollection.ProcessFunction(19668) != 0)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(39630));
            }
            int step;
            int total;
            int result;
            using (RijndaelManaged rijndaelManaged = ResourceScopeConditionAttribute.ProcessFunction())
            {
                try
                {
                    try
                    {
                        OptionsEventArgs.ProcessFunction(rijndaelManaged, StreamCollection.ProcessFunction(19672));
                        ToolboxTreeConditionAttribute.ProcessFunction(rijndaelManaged, algorithm);
                        OutlineTree.ProcessFunction(rijndaelManaged, key);
                        AssemblyConditionAttribute.ProcessFunction(rijndaelManaged, iv);
                        FormCollection.ProcessFunction(rijndaelManaged, (CipherMode)StreamCollection.ProcessFunction(19676));
                        TreeNodeProvider.ProcessFunction(rijndaelManaged, (PaddingMode)StreamCollection.ProcessFunction(19680));
                        step = StreamCollection.ProcessFunction(19684);
                        total = StreamCollection.ProcessFunction(19688);
                        // This factory is the one difference in how the transform is made compared
                        // with the first helper, which calls Disk.
                        using (ICryptoTransform cryptoTransform = AddinLoaderConditionAttribute.ProcessFunction(rijndaelManaged))
                        {
                            for (int i = StreamCollection.ProcessFunction(19692); i < count; i = step + i)
                            {
                                total = total + ConnectionLayout.ProcessFunction(cryptoTransform, input, inputOffset + i, step, output, outputOffset + i);
                            }
                        }
                        result = total;
                    }
                    catch (Exception exception)
                    {
                        LogManager.Error(ToolboxLoader.ProcessFunction(39770), exception);
                        result = StreamCollection.ProcessFunction(19696);
                    }
                }
                finally
                {
                    EditorToken.ProcessFunction(rijndaelManaged);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a provider and exports its parameters, with the include flag taken from
        /// StreamCollection. It then copies the eight RSAParameters fields into a new DeviceStack,
        /// which the RSA methods below read back field by field. The provider is disposed when the
        /// method returns, so the DeviceStack is the only place the values remain.
        /// </summary>
        public static DeviceStack ProcessFunction()
        {
            DeviceStack deviceStack;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                // If the flag from StreamCollection is zero, the exported private fields may be
                // absent. The private-key methods below would then load null parts.
                RSAParameters rSAParameter = AddinContextConditionAttribute.ProcessFunction(rSACryptoServiceProvider, StreamCollection.ProcessFunction(19700) != 0);
                DeviceStack keyPair = new DeviceStack();
                PartitionSet.ProcessFunction(keyPair, rSAParameter.Modulus);
                ComponentCollection.ProcessFunction(keyPair, rSAParameter.Exponent);
                TextFileSetConditionAttribute.ProcessFunction(keyPair, rSAParameter.D);
                ConfigHelperConditionAttribute.ProcessFunction(keyPair, rSAParameter.P);
                RegistryOptionsConditionAttribute.ProcessFunction(keyPair, rSAParameter.Q);
                VectorLayoutConditionAttribute.ProcessFunction(keyPair, rSAParameter.DP);
                ServerEditorConditionAttribute.ProcessFunction(keyPair, rSAParameter.DQ);
                StreamContextConditionAttribute.ProcessFunction(keyPair, rSAParameter.InverseQ);
                deviceStack = keyPair;
            }
            return deviceStack;
        }

        /// <summary>
        /// Builds a block of exactly length slots: two header values at fixed positions, then a run
        /// of one fill value, then one separator value, then the data at the very end. For example,
        /// a 128-slot block carrying 20 data bytes has the data in slots 108 through 127. The fill
        /// ends a fixed distance before slot 108.
        /// </summary>
        private static byte[] HideForm(byte[] data, int length)
        {
            // Computed once and used in every end-of-block offset below. A data array longer than
            // the block makes those offsets negative.
            int dataLength = (int)FileAttributeConditionAttribute.ProcessFunction(data);
            byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction(length);
            // The two header writes use positions from StreamCollection, and the fill loop starts
            // from its own StreamCollection index.
            RegistryToken.ProcessFunction(StreamCollection.ProcessFunction(19704), bytes, StreamCollection.ProcessFunction(19708));
            RegistryToken.ProcessFunction(StreamCollection.ProcessFunction(19712), bytes, StreamCollection.ProcessFunction(19716));
            int index = StreamCollection.ProcessFunction(19720);
            // The fill stops a fixed distance before the data, which leaves room for the separator
            // written next.
            while (index < (int)FileAttributeConditionAttribute.ProcessFunction(bytes) - dataLength - StreamCollection.ProcessFunction(19732))
            {
                RegistryToken.ProcessFunction(StreamCollection.ProcessFunction(19724), bytes, index);
                index = index + StreamCollection.ProcessFunction(19728);
            }
            // The separator sits at a fixed distance before the first data slot. The check method
            // below reads from the same kind of offset.
            RegistryToken.ProcessFunction(StreamCollection.ProcessFunction(19736), bytes, (int)FileAttributeConditionAttribute.ProcessFunction(bytes) - dataLength - StreamCollection.ProcessFunction(19740));
            // The copy starts at bytes.Length - dataLength, so the data always ends exactly at the
            // last slot of the block.
            PathEditor.bjm(data, StreamCollection.ProcessFunction(19744), bytes, (int)FileAttributeConditionAttribute.ProcessFunction(bytes) - dataLength, dataLength);
            return bytes;
        }

        /// <summary>
        /// Checks that a block has the padded layout built above: a leading value, a marker, a run
        /// of one fill value and a zero separator before dataLength trailing bytes. It returns
        /// false on the first mismatch.
        /// </summary>
        private static bool ProcessFunction(byte[] block, int dataLength, int keyLength)
        {
            int position = StreamCollection.ProcessFunction(19748);
            // A block of exactly keyLength has its first value checked and skipped. A block
            // shorter by the StreamCollection amount skips that check and starts at the marker.
            // Any other length fails at once.
            if ((int)FileAttributeConditionAttribute.ProcessFunction(block) == keyLength)
            {
                int leadingPosition = position;
                position = leadingPosition + StreamCollection.ProcessFunction(19752);
                if (RegistryToken.bka(block, leadingPosition) != 0)
                {
                    return StreamCollection.ProcessFunction(19756) != 0;
                }
            }
            else if ((int)FileAttributeConditionAttribute.ProcessFunction(block) != keyLength - StreamCollection.ProcessFunction(19760))
            {
                return StreamCollection.ProcessFunction(19764) != 0;
            }
            // The marker is read from wherever position now points. That is one step further into
            // the block when the full-length branch was taken.
            int markerPosition = position;
            position = markerPosition + StreamCollection.ProcessFunction(19768);
            int marker = RegistryToken.bka(block, markerPosition);
            if (marker != StreamCollection.ProcessFunction(19772))
            {
                return StreamCollection.ProcessFunction(19776) != 0;
            }
            // Every slot from after the marker up to a fixed distance before the data must hold
            // the one fill value. A single different value fails the check.
            int index = position;
            while (index < (int)FileAttributeConditionAttribute.ProcessFunction(block) - dataLength - StreamCollection.ProcessFunction(19792))
            {
                int padding = RegistryToken.bka(block, index);
                if (padding != StreamCollection.ProcessFunction(19780))
                {
                    return StreamCollection.ProcessFunction(19784) != 0;
                }
                index = index + StreamCollection.ProcessFunction(19788);
            }
            // The separator slot must hold zero. Its offset is measured back from the data, so it
            // moves with dataLength, not with the header.
            int separator = RegistryToken.bka(block, (int)FileAttributeConditionAttribute.ProcessFunction(block) - dataLength - StreamCollection.ProcessFunction(19796));
            if (separator != 0)
            {
                return StreamCollection.ProcessFunction(19800) != 0;
            }
            return StreamCollection.ProcessFunction(19804) != 0;
        }

        /// <summary>
        /// Copies a byte array into a new one for the BigInteger constructor. When the array's
        /// first byte, masked, matches a StreamCollection value, the new array is made longer.
        /// extended then picks a different destination offset. PathEditor.ProcessFunction then
        /// works on the copy in place before it is returned.
        /// </summary>
        private static byte[] RemoveServer(byte[] value)
        {
            int length = (int)FileAttributeConditionAttribute.ProcessFunction(value);
            bool extended = (byte)StreamCollection.ProcessFunction(19808) != 0;
            // The extension test needs more than a StreamCollection-given number of bytes, so
            // short or empty arrays are copied without extension.
            if ((int)FileAttributeConditionAttribute.ProcessFunction(value) > StreamCollection.ProcessFunction(19812) && (value[StreamCollection.ProcessFunction(19816)] & StreamCollection.ProcessFunction(19820)) == StreamCollection.ProcessFunction(19824))
            {
                length = length + StreamCollection.ProcessFunction(19828);
                extended = (byte)StreamCollection.ProcessFunction(19832) != 0;
            }
            byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction(length);
            // The whole input is copied and only the destination offset changes. The extra slots
            // of an extended array stay at their default of zero.
            PathEditor.bjm(value, StreamCollection.ProcessFunction(19836), bytes, (!extended ? StreamCollection.ProcessFunction(19840) : StreamCollection.ProcessFunction(19844)), (int)FileAttributeConditionAttribute.ProcessFunction(value));
            // This runs on the new array only, so the caller's array is left as it was.
            PathEditor.ProcessFunction(bytes);
            return bytes;
        }

        /// <summary>
        /// Turns BigInteger output back into a byte array. It drops trailing slots when the last
        /// one is zero and the one before it matches a masked test. It then copies the remaining
        /// prefix and runs PathEditor.ProcessFunction on the copy.
        /// </summary>
        private static byte[] QuoteDockingPane(byte[] value)
        {
            int length = (int)FileAttributeConditionAttribute.ProcessFunction(value);
            // All three conditions must hold before anything is trimmed, and a short array skips
            // the trim entirely.
            if ((int)FileAttributeConditionAttribute.ProcessFunction(value) > StreamCollection.ProcessFunction(19848) && value[(int)FileAttributeConditionAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(19852)] == 0 && (value[(int)FileAttributeConditionAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(19856)] & StreamCollection.ProcessFunction(19860)) == StreamCollection.ProcessFunction(19864))
            {
                length = length - StreamCollection.ProcessFunction(19868);
            }
            byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction(length);
            PathEditor.bjm(value, StreamCollection.ProcessFunction(19872), bytes, StreamCollection.ProcessFunction(19876), length);
            PathEditor.ProcessFunction(bytes);
            return bytes;
        }

        /// <summary>
        /// Pads data to the length of the key's modulus array, then runs the private-exponent
        /// number path on the padded block. Any exception is logged and yields a new array whose
        /// length comes from StreamCollection, never a throw.
        /// </summary>
        public static byte[] QuoteSymbol(byte[] data, DeviceStack key)
        {
            byte[] numArray;
            try
            {
                // The block length is the modulus array length, so data that leaves too little
                // room for the header, fill and separator gives negative offsets inside the
                // padding method.
                byte[] padded = HideForm(data, (int)FileAttributeConditionAttribute.ProcessFunction(ConfigStack.ProcessFunction(key)));
                numArray = HideForm(padded, key);
            }
            catch (Exception exception)
            {
                LogManager.Error(ToolboxLoader.ProcessFunction(39835), exception);
                numArray = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(19880));
            }
            return numArray;
        }

        /// <summary>
        /// Converts the block, the value from ComponentFactory (the D part loaded into
        /// RSAParameters elsewhere) and the modulus into BigInteger numbers. It passes the three
        /// numbers to FileLoaderConditionAttribute, then turns the result back into bytes through
        /// the trimming method.
        /// </summary>
        private static byte[] HideForm(byte[] data, DeviceStack key)
        {
            byte[] numArray = RemoveServer(data);
            BigInteger bigInteger = default(BigInteger);
            FunctionServiceConditionAttribute.ProcessFunction(ref bigInteger, numArray);
            byte[] numArray1 = ComponentFactory.ProcessFunction(key);
            byte[] numArray2 = RemoveServer(numArray1);
            BigInteger bigInteger1 = new BigInteger(numArray2);
            byte[] numArray3 = ConfigStack.ProcessFunction(key);
            byte[] numArray4 = RemoveServer(numArray3);
            // The block number is the first argument, the D number the second and the modulus the
            // third. Swapping them would change what is computed.
            BigInteger bigInteger2 = FileLoaderConditionAttribute.ProcessFunction(bigInteger, bigInteger1, new BigInteger(numArray4));
            byte[] bytes = DockingPaneStreamConditionAttribute.ProcessFunction(ref bigInteger2);
            return QuoteDockingPane(bytes);
        }

        /// <summary>
        /// Works on the same three inputs as the number path above, the data, the ComponentFactory
        /// value and the modulus. It uses MethodAttribute values and DeleteContext instead of
        /// BigInteger, and returns the array from bqa on the result.
        /// </summary>
        private static byte[] GenerateFile(byte[] data, DeviceStack key)
        {
            MethodAttribute value = new MethodAttribute(data);
            MethodAttribute exponent = new MethodAttribute(ComponentFactory.ProcessFunction(key));
            byte[] bytes = ConfigStack.ProcessFunction(key);
            return value.DeleteContext(exponent, new MethodAttribute(bytes)).bqa();
        }

        /// <summary>
        /// Runs the public-exponent number path on the signature, then compares the tail of the
        /// result with the expected bytes and checks the padding layout in front of it. Any
        /// exception is logged and gives the StreamCollection result, not a throw.
        /// </summary>
        public static bool ProcessFunction(byte[] expected, byte[] signature, DeviceStack key)
        {
            bool num;
            try
            {
                // The result length can differ from the modulus length because of the trimming
                // step. The layout check allows for a shorter block.
                byte[] numArray = RemoveServer(signature, key);
                // The comparison covers only the last expected.Length slots. For a 128-slot result
                // and 20 expected bytes, that is slots 108 through 127.
                if (PathEditor.ProcessFunction(expected, StreamCollection.ProcessFunction(19884), numArray, (int)FileAttributeConditionAttribute.ProcessFunction(numArray) - (int)FileAttributeConditionAttribute.ProcessFunction(expected), (int)FileAttributeConditionAttribute.ProcessFunction(expected)))
                {
                    // The layout check runs only after the tail matches. It receives the expected
                    // length and the modulus length so it can find the separator and judge the
                    // block's length.
                    num = CryptoHelper.ProcessFunction(numArray, (int)FileAttributeConditionAttribute.ProcessFunction(expected), (int)FileAttributeConditionAttribute.ProcessFunction(ConfigStack.ProcessFunction(key)));
                }
                else
                {
                    num = StreamCollection.ProcessFunction(19888) != 0;
                }
            }
            catch (Exception exception)
            {
                LogManager.Error(ToolboxLoader.ProcessFunction(39938), exception);
                num = StreamCollection.ProcessFunction(19892) != 0;
            }
            return num;
        }

        /// <summary>
        /// Uses the same conversion and arithmetic as the private path, but with the
        /// FunctionSerializer value, which the RSA methods load as Exponent, in place of D.
        /// </summary>
        private static byte[] RemoveServer(byte[] data, DeviceStack key)
        {
            byte[] numArray = RemoveServer(data);
            BigInteger bigInteger = default(BigInteger);
            FunctionServiceConditionAttribute.ProcessFunction(ref bigInteger, numArray);
            byte[] numArray1 = FunctionSerializer.ProcessFunction(key);
            byte[] numArray2 = RemoveServer(numArray1);
            BigInteger bigInteger1 = new BigInteger(numArray2);
            byte[] numArray3 = ConfigStack.ProcessFunction(key);
            byte[] numArray4 = RemoveServer(numArray3);
            BigInteger bigInteger2 = FileLoaderConditionAttribute.ProcessFunction(bigInteger, bigInteger1, new BigInteger(numArray4));
            byte[] bytes = DockingPaneStreamConditionAttribute.ProcessFunction(ref bigInteger2);
            return QuoteDockingPane(bytes);
        }

        /// <summary>
        /// Follows the same MethodAttribute route as the earlier private variant, with the Exponent
        /// value from FunctionSerializer in place of the D value.
        /// </summary>
        private static byte[] QuoteDockingPane(byte[] data, DeviceStack key)
        {
            MethodAttribute value = new MethodAttribute(data);
            MethodAttribute exponent = new MethodAttribute(FunctionSerializer.ProcessFunction(key));
            byte[] bytes = ConfigStack.ProcessFunction(key);
            return value.DeleteContext(exponent, new MethodAttribute(bytes)).bqa();
        }

        /// <summary>
        /// Loads all eight key parts into a provider and passes data to
        /// ToolbarDictionaryConditionAttribute. The name string it passes is chosen by
        /// typeAvailable from the first pair of ToolboxLoader strings.
        /// </summary>
        public static byte[] ExitIcon(byte[] data, DeviceStack key)
        {
            RSAParameters rSAParameter = new RSAParameters();
            byte[] num;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                // The parameters struct goes through DriveServiceActionInfo before any field is
                // set, and only then are the key's parts copied in.
                DriveServiceActionInfo.ProcessFunction(ref rSAParameter);
                rSAParameter.Modulus = ConfigStack.ProcessFunction(key);
                rSAParameter.Exponent = FunctionSerializer.ProcessFunction(key);
                rSAParameter.D = ComponentFactory.ProcessFunction(key);
                rSAParameter.P = FormInfo.ProcessFunction(key);
                rSAParameter.Q = FileContext.ProcessFunction(key);
                rSAParameter.DP = ResourceToken.ProcessFunction(key);
                rSAParameter.DQ = PackageContext.ProcessFunction(key);
                rSAParameter.InverseQ = StoreResolver.ProcessFunction(key);
                StubProviderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, rSAParameter);
                // Both branches make the same call and differ only in the name string, so a key
                // that can't serve one name fails only under that typeAvailable setting.
                num = (CryptoHelper.typeAvailable ? ToolbarDictionaryConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40043)) : ToolbarDictionaryConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40070)));
            }
            return num;
        }

        /// <summary>
        /// Verifies with only Modulus and Exponent loaded, using the same string pair as the
        /// matching method that loads all eight parts. A signature made under one typeAvailable
        /// setting must be checked under the same one.
        /// </summary>
        public static bool QuoteSymbol(byte[] data, byte[] signature, DeviceStack key)
        {
            RSAParameters rSAParameter = new RSAParameters();
            bool num;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                DriveServiceActionInfo.ProcessFunction(ref rSAParameter);
                rSAParameter.Modulus = ConfigStack.ProcessFunction(key);
                rSAParameter.Exponent = FunctionSerializer.ProcessFunction(key);
                StubProviderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, rSAParameter);
                num = (CryptoHelper.typeAvailable ? PaneListConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40043), signature) : PaneListConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40070), signature));
            }
            return num;
        }

        /// <summary>
        /// Loads all eight key parts like the first full-key method but uses the second pair of
        /// ToolboxLoader strings. Its output pairs with the check method that uses the same pair.
        /// </summary>
        public static byte[] UpdateControl(byte[] data, DeviceStack key)
        {
            RSAParameters rSAParameter = new RSAParameters();
            byte[] numArray;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                DriveServiceActionInfo.ProcessFunction(ref rSAParameter);
                rSAParameter.Modulus = ConfigStack.ProcessFunction(key);
                rSAParameter.Exponent = FunctionSerializer.ProcessFunction(key);
                rSAParameter.D = ComponentFactory.ProcessFunction(key);
                rSAParameter.P = FormInfo.ProcessFunction(key);
                rSAParameter.Q = FileContext.ProcessFunction(key);
                rSAParameter.DP = ResourceToken.ProcessFunction(key);
                rSAParameter.DQ = PackageContext.ProcessFunction(key);
                rSAParameter.InverseQ = StoreResolver.ProcessFunction(key);
                StubProviderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, rSAParameter);
                numArray = (CryptoHelper.typeAvailable ? ToolbarDictionaryConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40079)) : ToolbarDictionaryConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40124)));
            }
            return numArray;
        }

        /// <summary>
        /// Public-part check counterpart of the method above. It uses the second string pair, so it
        /// only matches output produced under that pair.
        /// </summary>
        public static bool HideForm(byte[] data, byte[] signature, DeviceStack key)
        {
            RSAParameters rSAParameter = new RSAParameters();
            bool num;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                DriveServiceActionInfo.ProcessFunction(ref rSAParameter);
                rSAParameter.Modulus = ConfigStack.ProcessFunction(key);
                rSAParameter.Exponent = FunctionSerializer.ProcessFunction(key);
                StubProviderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, rSAParameter);
                num = (CryptoHelper.typeAvailable ? PaneListConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40079), signature) : PaneListConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, ToolboxLoader.ProcessFunction(40124), signature));
            }
            return num;
        }

        /// <summary>
        /// Only Modulus and Exponent are loaded, so the ToolbarLoaderConditionAttribute call can
        /// use just the public half of the key. Its flag comes from StreamCollection.
        /// </summary>
        public static byte[] CloneMenuItem(byte[] data, DeviceStack key)
        {
            byte[] numArray;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                RSAParameters rSAParameter = new RSAParameters();
                DriveServiceActionInfo.ProcessFunction(ref rSAParameter);
                rSAParameter.Modulus = ConfigStack.ProcessFunction(key);
                rSAParameter.Exponent = FunctionSerializer.ProcessFunction(key);
                StubProviderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, rSAParameter);
                numArray = ToolbarLoaderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, StreamCollection.ProcessFunction(19896) != 0);
            }
            return numArray;
        }

        /// <summary>
        /// Loads all eight key parts before calling DomainScopeConditionAttribute with a
        /// StreamCollection flag, so this path needs a DeviceStack that holds the private fields.
        /// </summary>
        public static byte[] SearchRegistry(byte[] data, DeviceStack key)
        {
            byte[] numArray;
            using (RSACryptoServiceProvider rSACryptoServiceProvider = ProcessHelperConditionAttribute.ProcessFunction())
            {
                RSAParameters rSAParameter = new RSAParameters();
                DriveServiceActionInfo.ProcessFunction(ref rSAParameter);
                rSAParameter.Modulus = ConfigStack.ProcessFunction(key);
                rSAParameter.Exponent = FunctionSerializer.ProcessFunction(key);
                rSAParameter.D = ComponentFactory.ProcessFunction(key);
                rSAParameter.P = FormInfo.ProcessFunction(key);
                rSAParameter.Q = FileContext.ProcessFunction(key);
                rSAParameter.DP = ResourceToken.ProcessFunction(key);
                rSAParameter.DQ = PackageContext.ProcessFunction(key);
                rSAParameter.InverseQ = StoreResolver.ProcessFunction(key);
                StubProviderConditionAttribute.ProcessFunction(rSACryptoServiceProvider, rSAParameter);
                numArray = DomainScopeConditionAttribute.ProcessFunction(rSACryptoServiceProvider, data, StreamCollection.ProcessFunction(19900) != 0);
            }
            return numArray;
        }

        /// <summary>
        /// Turns the text into bytes through ResourceConverter, using the object from
        /// OutlineAttribute, and returns the MD5 hash of those bytes.
        /// </summary>
        public static byte[] ProcessFunction(string text)
        {
            return CryptoHelper.ExitIcon(ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), text));
        }

        /// <summary>
        /// A new MD5 instance is created and disposed on every call, so concurrent callers share no
        /// hash state.
        /// </summary>
        public static byte[] ExitIcon(byte[] data)
        {
            byte[] numArray;
            using (MD5 mD5 = BookmarkConditionAttribute.ProcessFunction())
            {
                numArray = LineProvider.QuoteSymbol(mD5, data);
            }
            return numArray;
        }

        public static byte[] QuoteSymbol(string text)
        {
            return CryptoHelper.UpdateControl(ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), text));
        }

        public static byte[] UpdateControl(byte[] data)
        {
            byte[] numArray;
            using (SHA1Managed sHA1Managed = PackageCollection.ProcessFunction())
            {
                numArray = LineProvider.QuoteSymbol(sHA1Managed, data);
            }
            return numArray;
        }

        public static byte[] HideForm(string text)
        {
            return CryptoHelper.CloneMenuItem(ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), text));
        }

        /// <summary>
        /// Hashes data with both MD5 and SHA1 and copies parts of each into one new array. The
        /// array length, offsets and counts all come from StreamCollection.
        /// </summary>
        public static byte[] CloneMenuItem(byte[] data)
        {
            byte[] numArray = CryptoHelper.ExitIcon(data);
            byte[] numArray1 = CryptoHelper.UpdateControl(data);
            // The array's size is fixed by StreamCollection, not by the hash lengths. The two
            // copies below must fit inside it.
            byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(19904));
            PathEditor.bjm(numArray, StreamCollection.ProcessFunction(19908), bytes, StreamCollection.ProcessFunction(19912), StreamCollection.ProcessFunction(19916));
            PathEditor.bjm(numArray1, StreamCollection.ProcessFunction(19920), bytes, StreamCollection.ProcessFunction(19924), StreamCollection.ProcessFunction(19928));
            return bytes;
        }

        /// <summary>
        /// Converts the text the same way as the other string overloads and returns its SHA256
        /// hash.
        /// </summary>
        public static byte[] GenerateFile(string text)
        {
            return CryptoHelper.SearchRegistry(ResourceConverter.ProcessFunction(OutlineAttribute.ProcessFunction(), text));
        }

        public static byte[] SearchRegistry(byte[] data)
        {
            byte[] numArray;
            using (SHA256Managed sHA256Managed = MethodSetConditionAttribute.ProcessFunction())
            {
                numArray = LineProvider.QuoteSymbol(sHA256Managed, data);
            }
            return numArray;
        }

        /// <summary>
        /// Computes an HMACMD5 over data with the given key, using a fresh instance that is
        /// disposed after one use.
        /// </summary>
        public static byte[] ProcessFunction(byte[] key, byte[] data)
        {
            byte[] numArray;
            using (HMACMD5 hMACMD5 = ControlConverterConditionAttribute.ProcessFunction(key))
            {
                numArray = LineProvider.QuoteSymbol(hMACMD5, data);
            }
            return numArray;
        }

        /// <summary>
        /// Computes an HMACSHA1 over data with the given key, following the same create, hash and
        /// dispose pattern as the HMACMD5 method.
        /// </summary>
        public static byte[] QuoteSymbol(byte[] key, byte[] data)
        {
            byte[] numArray;
            using (HMACSHA1 hMACSHA = FileDesignerConditionAttribute.ProcessFunction(key))
            {
                numArray = LineProvider.QuoteSymbol(hMACSHA, data);
            }
            return numArray;
        }
    }
}
