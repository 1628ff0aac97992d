/*
 * Holds an address string and a port number, and offers static tests over address text. The
 * constructor normalizes the address with NormalizeAddress, then passes it and the port to outside
 * helpers along with this instance. Equality, hashing and ToString read both values back through
 * Addin and ToolboxType helpers rather than the fields. The static predicates parse address text
 * into a byte array with BookmarkSite.bqe and compare chosen bytes with looked-up constants. They
 * catch any exception and return a looked-up fallback instead. The static constructor fills the
 * shared lastName table once, and QuoteSymbol(int) reads from it.
 */
using System;

namespace Jalrora.Core
{
    /// <summary>
    /// ComVisible(true) exposes this public class to COM clients, so renaming or reshaping its
    /// public members also changes that surface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TransportAddress
    {
        /// <summary>
        /// Shared table built once by the static constructor; the only reader is QuoteSymbol(int),
        /// which range-checks the index first, and no shown code assigns it elsewhere.
        /// </summary>
        private static string[] lastName;
        /// <summary>
        /// Backing fields for IPAddress and Port; the setters are internal, so only code in this
        /// assembly can assign them through the properties.
        /// </summary>
        private string ipAddress;
        private int portNumber;

        /// <summary>
        /// Normalization runs before the helper call, so the helper receives the cleaned text; the
        /// port is handed on unchanged, with no range check here.
        /// </summary>
        public TransportAddress(string address, int port)
        {
            string normalized = NormalizeAddress(address);
            BookmarkEditor.ProcessFunction(this, normalized);
            MenuItemOptions.ProcessFunction(this, port);
        }

        /// <summary>
        /// Runs once, before the type is first used. It builds an array whose size comes from
        /// SolutionConditionAttribute and a looked-up value, then fills slots at looked-up indexes
        /// with looked-up strings. Only after every slot is set is the array assigned to lastName.
        /// If a looked-up index falls outside the array, the static constructor throws, and later
        /// uses of the type then raise TypeInitializationException.
        /// </summary>
        static TransportAddress()
        {
            string[] names = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11368));
            names[StreamCollection.ProcessFunction(11372)] = ToolboxLoader.ProcessFunction(23122);
            names[StreamCollection.ProcessFunction(11376)] = ToolboxLoader.ProcessFunction(23137);
            names[StreamCollection.ProcessFunction(11380)] = ToolboxLoader.ProcessFunction(23156);
            names[StreamCollection.ProcessFunction(11384)] = ToolboxLoader.ProcessFunction(23175);
            names[StreamCollection.ProcessFunction(11388)] = ToolboxLoader.ProcessFunction(23194);
            names[StreamCollection.ProcessFunction(11392)] = ToolboxLoader.ProcessFunction(23213);
            names[StreamCollection.ProcessFunction(11396)] = ToolboxLoader.ProcessFunction(23232);
            names[StreamCollection.ProcessFunction(11400)] = ToolboxLoader.ProcessFunction(23251);
            names[StreamCollection.ProcessFunction(11404)] = ToolboxLoader.ProcessFunction(23270);
            names[StreamCollection.ProcessFunction(11408)] = ToolboxLoader.ProcessFunction(23289);
            names[StreamCollection.ProcessFunction(11412)] = ToolboxLoader.ProcessFunction(23312);
            names[StreamCollection.ProcessFunction(11416)] = ToolboxLoader.ProcessFunction(23335);
            names[StreamCollection.ProcessFunction(11420)] = ToolboxLoader.ProcessFunction(23358);
            names[StreamCollection.ProcessFunction(11424)] = ToolboxLoader.ProcessFunction(23381);
            names[StreamCollection.ProcessFunction(11428)] = ToolboxLoader.ProcessFunction(23404);
            names[StreamCollection.ProcessFunction(11432)] = ToolboxLoader.ProcessFunction(23427);
            names[StreamCollection.ProcessFunction(11436)] = ToolboxLoader.ProcessFunction(23450);
            names[StreamCollection.ProcessFunction(11440)] = ToolboxLoader.ProcessFunction(23473);
            names[StreamCollection.ProcessFunction(11444)] = ToolboxLoader.ProcessFunction(23500);
            names[StreamCollection.ProcessFunction(11448)] = ToolboxLoader.ProcessFunction(23527);
            names[StreamCollection.ProcessFunction(11452)] = ToolboxLoader.ProcessFunction(23554);
            names[StreamCollection.ProcessFunction(11456)] = ToolboxLoader.ProcessFunction(23581);
            names[StreamCollection.ProcessFunction(11460)] = ToolboxLoader.ProcessFunction(23608);
            names[StreamCollection.ProcessFunction(11464)] = ToolboxLoader.ProcessFunction(23635);
            names[StreamCollection.ProcessFunction(11468)] = ToolboxLoader.ProcessFunction(23662);
            names[StreamCollection.ProcessFunction(11472)] = ToolboxLoader.ProcessFunction(23689);
            names[StreamCollection.ProcessFunction(11476)] = ToolboxLoader.ProcessFunction(23720);
            names[StreamCollection.ProcessFunction(11480)] = ToolboxLoader.ProcessFunction(23751);
            names[StreamCollection.ProcessFunction(11484)] = ToolboxLoader.ProcessFunction(23782);
            names[StreamCollection.ProcessFunction(11488)] = ToolboxLoader.ProcessFunction(23813);
            names[StreamCollection.ProcessFunction(11492)] = ToolboxLoader.ProcessFunction(23844);
            names[StreamCollection.ProcessFunction(11496)] = ToolboxLoader.ProcessFunction(23875);
            names[StreamCollection.ProcessFunction(11500)] = ToolboxLoader.ProcessFunction(23906);
            lastName = names;
        }

        public string IPAddress
        {
            get { return ipAddress; }
            internal set { ipAddress = value; }
        }

        public int Port
        {
            get { return portNumber; }
            internal set { portNumber = value; }
        }

        /// <summary>
        /// Takes the format text from ToolboxLoader and the address and port from the Addin and
        /// ToolboxType helpers. StreamConverter turns the port into text (passed by ref), and
        /// PathManager combines format, address and port text into the result.
        /// </summary>
        public override string ToString()
        {
            string format = ToolboxLoader.ProcessFunction(9760);
            string address = Addin.QuoteSymbol(this);
            int port = ToolboxType.QuoteSymbol(this);
            string portText = StreamConverter.ProcessFunction(ref port);
            return PathManager.ProcessFunction(format, address, portText);
        }

        /// <summary>
        /// Uses the multiply-and-add pattern: h = seed; if the address is non-null, h = h * a +
        /// addressHash; then h = h * b + portHash. For example, seed s, factors a and b, and hashes
        /// x and p give (s*a + x)*b + p. A null address only skips its term, and in the default
        /// unchecked context the arithmetic wraps on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = StreamCollection.ProcessFunction(10996);
            if (Addin.QuoteSymbol(this) != null)
            {
                hash = hash * StreamCollection.ProcessFunction(11000) + ConnectionAttribute.ProcessFunction(Addin.QuoteSymbol(this));
            }
            int port = ToolboxType.QuoteSymbol(this);
            hash = hash * StreamCollection.ProcessFunction(11004) + MenuItemFactory.ProcessFunction(ref port);
            return hash;
        }

        public override bool Equals(object obj)
        {
            // DeviceEventArgsActionInfo converts obj to a TransportAddress; a null result means no
            // usable other instance, and the method returns a looked-up constant at once.
            TransportAddress other = DeviceEventArgsActionInfo.ProcessFunction(obj);
            if (other == null)
            {
                return StreamCollection.ProcessFunction(11008) != 0;
            }
            // When this address is null, the ports are compared only if the other address is null
            // too; a null against a non-null address takes the looked-up result without touching
            // the ports.
            if (Addin.QuoteSymbol(this) == null)
            {
                if (Addin.ProcessFunction(other) == null)
                {
                    return ToolboxType.ProcessFunction(other) == ToolboxType.QuoteSymbol(this);
                }
                return StreamCollection.ProcessFunction(11012) != 0;
            }
            // With a non-null address on this side, StubLayout decides whether the two addresses
            // match, and only then do the ports decide the result.
            if (StubLayout.ProcessFunction(Addin.ProcessFunction(other), Addin.QuoteSymbol(this)))
            {
                return ToolboxType.ProcessFunction(other) == ToolboxType.QuoteSymbol(this);
            }
            return StreamCollection.ProcessFunction(11016) != 0;
        }

        /// <summary>
        /// BookmarkSite classifies the address into a PluginEventArgs value; its integer form is
        /// compared with one looked-up constant to choose between two looked-up results.
        /// </summary>
        public static bool QuoteSymbol(string address)
        {
            PluginEventArgs family = BookmarkSite.ProcessFunction(address);
            if ((int)family == StreamCollection.ProcessFunction(11020))
            {
                return StreamCollection.ProcessFunction(11024) != 0;
            }
            return StreamCollection.ProcessFunction(11028) != 0;
        }

        public static string NormalizeAddress(string address)
        {
            // When BuilderLayout accepts the input, it is returned exactly as given and none of
            // the steps below run.
            if (BuilderLayout.ProcessFunction(address))
            {
                return address;
            }
            // Repeats while DirectoryService still reports a match for ToolboxLoader text 241.
            // Each EmulatorConverter pass must change the address, or the loop never ends.
            while (DirectoryService.ProcessFunction(address, ToolboxLoader.ProcessFunction(241)))
            {
                address = EmulatorConverter.ProcessFunction(address, StreamCollection.ProcessFunction(11032));
            }
            // Finds the position of that same marker text. ControlInfo then replaces the address
            // with its result for a looked-up start and that position, but only when the position
            // reaches a looked-up threshold.
            int index = GroupType.ProcessFunction(address, ToolboxLoader.ProcessFunction(241));
            if (index >= StreamCollection.ProcessFunction(11036))
            {
                address = ControlInfo.ProcessFunction(address, StreamCollection.ProcessFunction(11040), index);
            }
            // The second marker is searched in the address already changed by the step above, so
            // the order of these two steps affects the result.
            index = GroupType.ProcessFunction(address, ToolboxLoader.ProcessFunction(22631));
            if (index >= StreamCollection.ProcessFunction(11044))
            {
                address = ControlInfo.ProcessFunction(address, StreamCollection.ProcessFunction(11048), index);
            }
            return address;
        }

        /// <summary>
        /// Returns a looked-up result at once if any argument is null. Otherwise it parses all
        /// three strings and requires each address to give FileAttributeConditionAttribute the same
        /// value as the mask. It then compares the address bytes position by position under the
        /// mask. Example: bytes 10 (1010) and 14 (1110) under mask 11 (1011) both give 10, so that
        /// position passes. Under mask 12 (1100) they give 8 and 12, and the method returns the
        /// mismatch result.
        /// </summary>
        public static bool IsInSameSubnet(string address, string otherAddress, string mask)
        {
            // Any exception from parsing or indexing is caught here and turned into a looked-up
            // result, so callers never see an exception from this method.
            try
            {
                if (address == null || otherAddress == null || mask == null)
                {
                    return StreamCollection.ProcessFunction(11052) != 0;
                }
                byte[] firstBytes = BookmarkSite.bqe(address);
                byte[] secondBytes = BookmarkSite.bqe(otherAddress);
                byte[] maskBytes = BookmarkSite.bqe(mask);
                // Both address values are checked against the mask's before the loop, because the
                // loop uses the mask's value as the index bound for all three arrays.
                if (firstBytes == null || secondBytes == null || maskBytes == null
                    || (int)FileAttributeConditionAttribute.ProcessFunction(firstBytes) != (int)FileAttributeConditionAttribute.ProcessFunction(maskBytes)
                    || (int)FileAttributeConditionAttribute.ProcessFunction(secondBytes) != (int)FileAttributeConditionAttribute.ProcessFunction(maskBytes))
                {
                    return StreamCollection.ProcessFunction(11056) != 0;
                }
                // Start, step and bound all come from lookups; the first position where the masked
                // bytes differ ends the method with the mismatch result.
                for (int i = StreamCollection.ProcessFunction(11060); i < (int)FileAttributeConditionAttribute.ProcessFunction(maskBytes); i += StreamCollection.ProcessFunction(11068))
                {
                    byte maskByte = maskBytes[i];
                    if ((firstBytes[i] & maskByte) != (secondBytes[i] & maskByte))
                    {
                        return StreamCollection.ProcessFunction(11064) != 0;
                    }
                }
                return StreamCollection.ProcessFunction(11072) != 0;
            }
            catch (Exception)
            {
                return StreamCollection.ProcessFunction(11076) != 0;
            }
        }

        /// <summary>
        /// Checks the index against an upper bound from ConnectionResolverActionInfo for lastName
        /// and a looked-up lower bound. Outside that range it returns null instead of throwing.
        /// </summary>
        public static string QuoteSymbol(int index)
        {
            if (index >= (int)ConnectionResolverActionInfo.ProcessFunction(lastName) || index < StreamCollection.ProcessFunction(11080))
            {
                return null;
            }
            return lastName[index];
        }

        /// <summary>
        /// Parses the address and branches on FileAttributeConditionAttribute's value for the
        /// bytes. On a match, the &amp;&amp; chain ANDs six bytes with looked-up masks and stops at
        /// the first byte that differs from its expected value. Only when all six pass does a
        /// seventh masked byte decide the result. Any exception is logged together with the address
        /// and yields a looked-up value.
        /// </summary>
        public static bool GenerateFile(string address)
        {
            try
            {
                byte[] bytes = BookmarkSite.bqe(address);
                if ((int)FileAttributeConditionAttribute.ProcessFunction(bytes) == StreamCollection.ProcessFunction(11084))
                {
                    bool matches;
                    if ((bytes[StreamCollection.ProcessFunction(11088)] & StreamCollection.ProcessFunction(11092)) == StreamCollection.ProcessFunction(11096)
                        && (bytes[StreamCollection.ProcessFunction(11100)] & StreamCollection.ProcessFunction(11104)) == StreamCollection.ProcessFunction(11108)
                        && (bytes[StreamCollection.ProcessFunction(11112)] & StreamCollection.ProcessFunction(11116)) == StreamCollection.ProcessFunction(11120)
                        && (bytes[StreamCollection.ProcessFunction(11124)] & StreamCollection.ProcessFunction(11128)) == StreamCollection.ProcessFunction(11132)
                        && (bytes[StreamCollection.ProcessFunction(11136)] & StreamCollection.ProcessFunction(11140)) == StreamCollection.ProcessFunction(11144)
                        && (bytes[StreamCollection.ProcessFunction(11148)] & StreamCollection.ProcessFunction(11152)) == StreamCollection.ProcessFunction(11156))
                    {
                        matches = (bytes[StreamCollection.ProcessFunction(11160)] & StreamCollection.ProcessFunction(11164)) == StreamCollection.ProcessFunction(11168);
                    }
                    else
                    {
                        matches = StreamCollection.ProcessFunction(11172) != 0;
                    }
                    return matches;
                }
                // Runs only when the first compared byte differs from its constant. Inside, if the
                // next byte differs or falls below or above the looked-up bounds, the last two
                // byte comparisons decide. If the byte matches and lies within the bounds, control
                // falls through to the final constant.
                if (bytes[StreamCollection.ProcessFunction(11176)] != StreamCollection.ProcessFunction(11180))
                {
                    if (bytes[StreamCollection.ProcessFunction(11184)] != StreamCollection.ProcessFunction(11188)
                        || bytes[StreamCollection.ProcessFunction(11192)] < StreamCollection.ProcessFunction(11196)
                        || bytes[StreamCollection.ProcessFunction(11200)] > StreamCollection.ProcessFunction(11204))
                    {
                        if (bytes[StreamCollection.ProcessFunction(11208)] == StreamCollection.ProcessFunction(11212))
                        {
                            return bytes[StreamCollection.ProcessFunction(11216)] == StreamCollection.ProcessFunction(11220);
                        }
                        return StreamCollection.ProcessFunction(11224) != 0;
                    }
                }
                return StreamCollection.ProcessFunction(11228) != 0;
            }
            catch (Exception ex)
            {
                // DatabaseLayout builds the log message from a looked-up template and the raw
                // address text, so the failing input appears in the log.
                string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(22634), address);
                LogManager.Error(message, ex);
                return StreamCollection.ProcessFunction(11232) != 0;
            }
        }

        /// <summary>
        /// Follows the same parse, branch and catch shape as GenerateFile, but compares whole bytes
        /// instead of masked ones.
        /// </summary>
        public static bool RemoveServer(string address)
        {
            try
            {
                byte[] bytes = BookmarkSite.bqe(address);
                if ((int)FileAttributeConditionAttribute.ProcessFunction(bytes) == StreamCollection.ProcessFunction(11236))
                {
                    bool result;
                    if (bytes[StreamCollection.ProcessFunction(11240)] == StreamCollection.ProcessFunction(11244))
                    {
                        result = bytes[StreamCollection.ProcessFunction(11248)] == StreamCollection.ProcessFunction(11252);
                    }
                    else
                    {
                        result = StreamCollection.ProcessFunction(11256) != 0;
                    }
                    // Walks looked-up indexes without breaking early; once result is false it
                    // stays false, so the loop works as an all-positions-equal check on top of the
                    // first comparison.
                    for (int i = StreamCollection.ProcessFunction(11260); i < StreamCollection.ProcessFunction(11276); i += StreamCollection.ProcessFunction(11272))
                    {
                        if (result)
                        {
                            result = bytes[i] == StreamCollection.ProcessFunction(11264);
                        }
                        else
                        {
                            result = StreamCollection.ProcessFunction(11268) != 0;
                        }
                    }
                    return result;
                }
                // In the other branch, one byte gates a second comparison, and if the gate byte
                // differs, a looked-up constant is returned.
                if (bytes[StreamCollection.ProcessFunction(11280)] == StreamCollection.ProcessFunction(11284))
                {
                    return bytes[StreamCollection.ProcessFunction(11288)] == StreamCollection.ProcessFunction(11292);
                }
                return StreamCollection.ProcessFunction(11296) != 0;
            }
            catch (Exception ex)
            {
                string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(22794), address);
                LogManager.Error(message, ex);
                return StreamCollection.ProcessFunction(11300) != 0;
            }
        }

        /// <summary>
        /// Starts the running result from a single byte comparison, then ANDs in the loop's
        /// comparisons; errors are logged with the address like the two methods above.
        /// </summary>
        public static bool QuoteDockingPane(string address)
        {
            try
            {
                byte[] bytes = BookmarkSite.bqe(address);
                if ((int)FileAttributeConditionAttribute.ProcessFunction(bytes) == StreamCollection.ProcessFunction(11304))
                {
                    bool result = bytes[StreamCollection.ProcessFunction(11308)] == StreamCollection.ProcessFunction(11312);
                    // As in RemoveServer, a false result is never reset to true, so every visited
                    // position must match for the method to return a true comparison.
                    for (int i = StreamCollection.ProcessFunction(11316); i < StreamCollection.ProcessFunction(11332); i += StreamCollection.ProcessFunction(11328))
                    {
                        if (result)
                        {
                            result = bytes[i] == StreamCollection.ProcessFunction(11320);
                        }
                        else
                        {
                            result = StreamCollection.ProcessFunction(11324) != 0;
                        }
                    }
                    return result;
                }
                // Without the matching branch value, one byte comparison alone decides the result.
                return bytes[StreamCollection.ProcessFunction(11336)] == StreamCollection.ProcessFunction(11340);
            }
            catch (Exception ex)
            {
                string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(22960), address);
                LogManager.Error(message, ex);
                return StreamCollection.ProcessFunction(11344) != 0;
            }
        }

        /// <summary>
        /// Starts from a looked-up default and scans the parsed bytes; the first nonzero byte
        /// switches to a second looked-up value and stops the scan. When every byte is zero, the
        /// default is kept. Unlike the three predicates above, a parsing failure here only sets a
        /// third looked-up value and is not logged.
        /// </summary>
        public static bool ExitIcon(string address)
        {
            bool result = StreamCollection.ProcessFunction(11348) != 0;
            try
            {
                byte[] bytes = BookmarkSite.bqe(address);
                for (int i = StreamCollection.ProcessFunction(11352); i < (int)FileAttributeConditionAttribute.ProcessFunction(bytes); i += StreamCollection.ProcessFunction(11360))
                {
                    if (bytes[i] != 0)
                    {
                        result = StreamCollection.ProcessFunction(11356) != 0;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                result = StreamCollection.ProcessFunction(11364) != 0;
            }
            return result;
        }
    }
}
