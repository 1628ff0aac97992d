/*
 * Forwards single member accesses and library calls on transport addresses, STUN and connection
 * objects, X.509 certificate parts, crypto providers and collections, and declares the COM-visible
 * AddinService enum. No method adds logic of its own beyond the null check in
 * AddinTreeConditionAttribute, so exceptions from the wrapped member reach the caller unchanged.
 * Where a class has both QuoteSymbol and ProcessFunction, the two return the same value. The
 * readonly lastName and nameHeader fields are never assigned and stay null. State shared across
 * callers sits in the writable TlsSession field and in the static StunAttribute member that
 * AddinSetConditionAttribute overwrites.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class Addin
    {
        /// <summary>
        /// Returns the IP address of e as a string; QuoteSymbol below returns the same value.
        /// </summary>
        internal static string ProcessFunction(TransportAddress e)
        {
            return e.IPAddress;
        }

        internal static string QuoteSymbol(TransportAddress e)
        {
            return e.IPAddress;
        }
        protected internal static readonly Addin lastName;
        internal static readonly Addin nameHeader;
    }

    internal sealed class AddinAttribute
    {
        protected internal static readonly AddinAttribute lastName;

        /// <summary>
        /// Returns the cookie bytes without copying them here; AddinManager writes the same
        /// property.
        /// </summary>
        internal static byte[] ProcessFunction(ConnectionToken e)
        {
            return e.CookieBytes;
        }
    }

    internal sealed class AddinAttributeConditionAttribute
    {
        protected internal static readonly AddinAttributeConditionAttribute lastName;

        /// <summary>
        /// Gives the number of elements in the list; an empty list gives 0.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> e) { return e.Count; }
    }

    internal sealed class AddinCollection
    {
        protected internal static readonly AddinCollection lastName;

        /// <summary>
        /// Uses plain assignment, not +=, so this call does not itself combine o with a success
        /// handler already set.
        /// </summary>
        internal static void ProcessFunction(OptionsAttribute e, Callback<ConnectionInfo> o)
        {
            e.OnSuccess = o;
        }
    }

    internal sealed class AddinCollectionConditionAttribute
    {
        internal static readonly AddinCollectionConditionAttribute lastName;
    }

    internal sealed class AddinConditionAttribute
    {
        protected internal static readonly AddinConditionAttribute lastName;
    }

    /// <summary>
    /// It holds a Bouncy Castle TLS session in a writable static field, so one session is shared by
    /// every caller in the process until something replaces it. It starts out null.
    /// </summary>
    internal sealed class AddinContextActionInfo
    {
        internal static Org.BouncyCastle.Crypto.Tls.TlsSession lastName;
    }

    internal sealed class AddinContextConditionAttribute
    {
        protected internal static readonly AddinContextConditionAttribute lastName;

        /// <summary>
        /// Exports e's key. With o = true the private parts are included as well, which throws
        /// CryptographicException if e holds only a public key or cannot export it. With o = false
        /// only the public Modulus and Exponent are filled.
        /// </summary>
        internal static System.Security.Cryptography.RSAParameters ProcessFunction(System.Security.Cryptography.RSACryptoServiceProvider e, bool o)
        {
            return e.ExportParameters(o);
        }
    }

    internal sealed class AddinConverter
    {
        protected internal static readonly AddinConverter lastName;

        /// <summary>
        /// Returns State as object; the caller casts it to the type it expects.
        /// </summary>
        internal static object ProcessFunction(OptionsAttribute e)
        {
            return e.State;
        }
    }

    internal sealed class AddinConverterConditionAttribute
    {
        protected internal static readonly AddinConverterConditionAttribute lastName;

        internal static void ProcessFunction(NetworkStream e, string o)
        {
            e.Username = o;
        }
    }

    internal sealed class AddinDesigner
    {
        internal static readonly AddinDesigner lastName;
        protected internal static readonly AddinDesigner nameHeader;
    }

    internal sealed class AddinDesignerConditionAttribute
    {
        protected internal static readonly AddinDesignerConditionAttribute lastName;
    }

    internal sealed class AddinDictionary
    {
        protected internal static readonly AddinDictionary lastName;

        /// <summary>
        /// Uses the indexer setter, so o is added if absent and its value overwritten if present.
        /// Unlike Dictionary.Add, a repeated key never throws here. A null o throws
        /// ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(Dictionary<string, NetworkCollection> e, string o, NetworkCollection p)
        {
            e[o] = p;
        }
    }

    internal sealed class AddinDictionaryConditionAttribute
    {
        protected internal static readonly AddinDictionaryConditionAttribute lastName;

        /// <summary>
        /// Scans the values one by one, so the cost grows with the dictionary's size. Matching uses
        /// the default equality for BindArgs, which is reference equality unless that type
        /// overrides Equals.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, BindArgs> e, BindArgs o) { return e.ContainsValue(o); }
    }

    internal sealed class AddinEditorConditionAttribute
    {
        protected internal static readonly AddinEditorConditionAttribute lastName;
    }

    internal sealed class AddinEventArgs
    {
        protected internal static readonly AddinEventArgs lastName;
    }

    internal sealed class AddinEventArgsConditionAttribute
    {
        internal static readonly AddinEventArgsConditionAttribute lastName;
    }

    internal sealed class AddinFactory
    {
        protected internal static readonly AddinFactory lastName;
        internal static int ProcessFunction(ControlCollection e)
        {
            return e.Attempt;
        }
    }

    internal sealed class AddinFactoryConditionAttribute
    {
        /// <summary>
        /// Appends o; null entries and duplicates are kept because List checks for neither.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<UnbindArgs> e, UnbindArgs o)
        {
            e.Add(o);
        }
        protected internal static readonly AddinFactoryConditionAttribute lastName;
    }

    internal sealed class AddinHelperConditionAttribute
    {
        /// <summary>
        /// Stores o as the server port with no 0..65535 check here.
        /// </summary>
        internal static void ProcessFunction(StunClientFailureArgs e, int o)
        {
            e.ServerPort = o;
        }
        protected internal static readonly AddinHelperConditionAttribute lastName;
    }

    internal sealed class AddinInfo
    {
        internal static readonly AddinInfo lastName;
    }

    internal sealed class AddinInfoConditionAttribute
    {
        protected internal static readonly AddinInfoConditionAttribute lastName;
    }

    internal sealed class AddinInvokerConditionAttribute
    {
        internal static readonly AddinInvokerConditionAttribute lastName;

        /// <summary>
        /// Formats the short with the current culture, so e = 42 gives "42". The ref only avoids
        /// copying the argument; ToString does not change it.
        /// </summary>
        internal static string ProcessFunction(ref short e)
        {
            return e.ToString();
        }
    }

    internal sealed class AddinLayout
    {
        protected internal static readonly AddinLayout lastName;

        /// <summary>
        /// Splits e at every character listed in o and keeps empty pieces, so "a,,b" split on ','
        /// gives "a", "", "b". A null or empty o makes Split break at white space instead.
        /// </summary>
        internal static string[] ProcessFunction(string e, char[] o)
        {
            return e.Split(o);
        }
    }

    internal sealed class AddinLayoutConditionAttribute
    {
        protected internal static readonly AddinLayoutConditionAttribute lastName;

        /// <summary>
        /// Appends the array's elements in order after the existing ones; a null o throws
        /// ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(List<HostCandidate> e, HostCandidate[] o)
        {
            e.AddRange(o);
        }
    }

    internal sealed class AddinList
    {
        protected internal static readonly AddinList lastName;
    }

    internal sealed class AddinListConditionAttribute
    {
        protected internal static readonly AddinListConditionAttribute lastName;
    }

    internal sealed class AddinLoaderConditionAttribute
    {
        protected internal static readonly AddinLoaderConditionAttribute lastName;

        /// <summary>
        /// Builds a decryptor from e's current Key and IV, so both must already hold the values
        /// used for encryption. Otherwise the output will not be the original data.
        /// </summary>
        internal static System.Security.Cryptography.ICryptoTransform ProcessFunction(System.Security.Cryptography.RijndaelManaged e)
        {
            return e.CreateDecryptor();
        }
    }

    internal sealed class AddinManager
    {
        internal static readonly AddinManager lastName;

        internal static void ProcessFunction(ConnectionToken e, byte[] o)
        {
            e.CookieBytes = o;
        }
    }

    internal sealed class AddinManagerConditionAttribute
    {
        protected internal static readonly AddinManagerConditionAttribute lastName;
    }

    internal sealed class AddinOptions
    {
        protected internal static readonly AddinOptions lastName;
    }

    internal sealed class AddinOptionsConditionAttribute
    {
        internal static readonly AddinOptionsConditionAttribute lastName;
    }

    internal sealed class AddinProvider
    {
        protected internal static readonly AddinProvider lastName;
        internal static readonly AddinProvider nameHeader;

        /// <summary>
        /// Returns the certificate's Validity, the same value as ProcessFunction below.
        /// </summary>
        internal static AssistantFactory QuoteSymbol(X509TbsCertificate e)
        {
            return e.Validity;
        }

        internal static AssistantFactory ProcessFunction(X509TbsCertificate e)
        {
            return e.Validity;
        }
    }

    internal sealed class AddinProviderConditionAttribute
    {
        protected internal static readonly AddinProviderConditionAttribute lastName;
    }

    internal sealed class AddinQueue
    {
        internal static readonly AddinQueue lastName;
    }

    internal sealed class AddinQueueConditionAttribute
    {
        internal static readonly AddinQueueConditionAttribute lastName;
    }

    internal sealed class AddinResolver
    {
        protected internal static readonly AddinResolver lastName;

        /// <summary>
        /// Replaces the remote address on e; nothing here checks o.
        /// </summary>
        internal static void ProcessFunction(ControlCollection e, TransportAddress o)
        {
            e.RemoteAddress = o;
        }
    }

    internal sealed class AddinResolverConditionAttribute
    {
        protected internal static readonly AddinResolverConditionAttribute lastName;
    }

    internal sealed class AddinScopeConditionAttribute
    {
        internal static readonly AddinScopeConditionAttribute lastName;
        internal static void ProcessFunction(DiskEventArgs e, string o)
        {
            e.Value = o;
        }
    }

    internal sealed class AddinSerializer
    {
        protected internal static readonly AddinSerializer lastName;

        /// <summary>
        /// Stores the STUN response on e, replacing any response set earlier.
        /// </summary>
        internal static void ProcessFunction(ControlCollection e, StunMessage o)
        {
            e.Response = o;
        }
    }

    internal sealed class AddinSerializerConditionAttribute
    {
        protected internal static readonly AddinSerializerConditionAttribute lastName;
    }

    /// <summary>
    /// This enum is public and COM visible, so its numeric values reach outside callers.
    /// Renumbering a member changes what those callers receive.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum AddinService
    {
        /// <summary>
        /// No member has the value 0, so default(AddinService) is a value with no name.
        /// </summary>
        lastName = 1,
        /// <summary>
        /// This member has the same value, 2, as captionLength. A switch cannot have separate cases
        /// for the two, and Enum.GetName or ToString for 2 can return either name.
        /// </summary>
        nameHeader = 2,
        /// <summary>
        /// Parsing either "nameHeader" or "captionLength" gives 2, so the value cannot be turned
        /// back into its name.
        /// </summary>
        captionLength = 2
    }

    internal sealed class AddinServiceConditionAttribute
    {
        /// <summary>
        /// Returns the runtime type, so passing an ArgumentNullException gives that type and not
        /// System.Exception. A null e throws NullReferenceException.
        /// </summary>
        internal static System.Type ProcessFunction(System.Exception e)
        {
            return e.GetType();
        }
        protected internal static readonly AddinServiceConditionAttribute lastName;
    }

    internal sealed class AddinSetConditionAttribute
    {
        internal static readonly AddinSetConditionAttribute lastName;
        /// <summary>
        /// Writes a static member of StunAttribute, so the change is process-wide rather than tied
        /// to one instance. When several threads call this, whichever write comes last wins.
        /// </summary>
        internal static void ProcessFunction(byte[] e)
        {
            StunAttribute.BlankIPv4AddressBytes = e;
        }
    }

    internal sealed class AddinSettings
    {
        protected internal static readonly AddinSettings lastName;

        /// <summary>
        /// Copies the list into a new int array in the same order; an empty list gives an empty
        /// array.
        /// </summary>
        internal static int[] ProcessFunction(List<int> e)
        {
            return e.ToArray();
        }
    }

    internal sealed class AddinSettingsConditionAttribute
    {
        protected internal static readonly AddinSettingsConditionAttribute lastName;
    }

    internal sealed class AddinSite
    {
        internal static readonly AddinSite lastName;
    }

    internal sealed class AddinSiteConditionAttribute
    {
        internal static readonly AddinSiteConditionAttribute lastName;
        internal static X509AlgorithmIdentifier ProcessFunction(WindowStream e)
        {
            return e.Algorithm;
        }
    }

    internal sealed class AddinStackConditionAttribute
    {
        internal static readonly AddinStackConditionAttribute lastName;
        protected internal static readonly AddinStackConditionAttribute nameHeader;
    }

    internal sealed class AddinStreamConditionAttribute
    {
        internal static readonly AddinStreamConditionAttribute lastName;
        internal static string ProcessFunction(Asn1VisibleStringElement e)
        {
            return e.Value;
        }
    }

    internal sealed class AddinTableConditionAttribute
    {
        protected internal static readonly AddinTableConditionAttribute lastName;
    }

    internal sealed class AddinToken
    {
        internal static readonly AddinToken lastName;
    }

    internal sealed class AddinTokenConditionAttribute
    {
        internal static readonly AddinTokenConditionAttribute lastName;
    }

    internal sealed class AddinTree
    {
        protected internal static readonly AddinTree lastName;
    }

    internal sealed class AddinTreeConditionAttribute
    {
        protected internal static readonly AddinTreeConditionAttribute lastName;

        /// <summary>
        /// Raises a stream event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(Callback<MediaStream> e, MediaStream o)
        {
            // The check and the call both use the parameter, so the handler cannot become null
            // between them even if the source it was read from changes.
            if (e != null)
            {
                e(o);
            }
        }
    }

    internal sealed class AddinType
    {
        internal static System.IO.StreamReader ProcessFunction(System.IO.Stream e)
        {
            // The reader decodes as UTF-8 unless a byte order mark says otherwise, and disposing
            // it also closes e. A null e throws ArgumentNullException, and a stream that cannot be
            // read throws ArgumentException.
            return new System.IO.StreamReader(e);
        }
        internal static readonly AddinType lastName;
    }

    internal sealed class AddinTypeConditionAttribute
    {
        internal static readonly AddinTypeConditionAttribute lastName;
        /// <summary>
        /// Returns the relay-failure handler without calling it.
        /// </summary>
        internal static MenuConverter ProcessFunction(IceComponent e)
        {
            return e.OnRelayFailure;
        }
    }
}
