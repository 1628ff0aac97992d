using System;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
	/// RSA key pair.
    /// </summary>
	[ComVisible(true)]
	public sealed class DeviceStack : Line
    {
        private byte[] modulus;
        private byte[] publicExponent;
        private byte[] privateExponent;
        private byte[] prime1;
        private byte[] prime2;
        private byte[] exponent1;
        private byte[] exponent2;
        private byte[] coefficient;

        /// <summary>
        /// Gets or sets the modulus component of RSA public key.
        /// </summary>
		public byte[] Modulus
        {
            get { return modulus; }
            set { modulus = value; }
        }

        /// <summary>
        /// Gets or sets the public exponent component of RSA public key.
        /// </summary>
		public byte[] PublicExponent
        {
            get { return publicExponent; }
            set { publicExponent = value; }
        }

        /// <summary>
        /// Gets or sets the private exponent component of RSA private key.
        /// </summary>
		public byte[] PrivateExponent
        {
            get { return privateExponent; }
            set { privateExponent = value; }
        }

        /// <summary>
        /// Gets or sets the first prime factor (P) of RSA private key.
        /// </summary>
		public byte[] Prime1
        {
            get { return prime1; }
            set { prime1 = value; }
        }

        /// <summary>
        /// Gets or sets the second prime factor (Q) of RSA private key.
        /// </summary>
		public byte[] Prime2
        {
            get { return prime2; }
            set { prime2 = value; }
        }

        /// <summary>
        /// Gets or sets the dP component of RSA private key.
        /// </summary>
		public byte[] Exponent1
        {
            get { return exponent1; }
            set { exponent1 = value; }
        }

        /// <summary>
        /// Gets or sets the dQ component of RSA private key.
        /// </summary>
		public byte[] Exponent2
        {
            get { return exponent2; }
            set { exponent2 = value; }
        }

        /// <summary>
        /// Gets or sets the InverseQ component of RSA private key.
        /// </summary>
		public byte[] Coefficient
        {
            get { return coefficient; }
            set { coefficient = value; }
        }

		/// <summary>
		/// Returns a Boolean made from an int result. When ConfigStack.QuoteSymbol gives null, the
		/// answer depends only on StreamCollection.ProcessFunction(12256) being non-zero.
		/// </summary>
		public override Boolean Open()
        {
            Byte[] name = ConfigStack.QuoteSymbol(this);
            if (name != null)
            {
                // Uses == on Byte[], which compares references, not contents. It is true only when
                // the very same array instance as lastName comes back. That 1 or 0 must then equal
                // StreamCollection.ProcessFunction(12252) for the result to be true.
                Byte[] date = FunctionSerializer.QuoteSymbol(this);
                return (date == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(12252);
            }
            return StreamCollection.ProcessFunction(12256) != 0;
        }

		/// <summary>
		/// Open runs first, and its false result skips every later call. After that,
		/// each QuoteSymbol call runs only if the one before it gave a non-null array. The first
		/// null falls through to StreamCollection.ProcessFunction(12264).
		/// </summary>
		public override Boolean Close()
        {
            Boolean n = Open();
            if (n)
            {
                Byte[] u = ComponentFactory.QuoteSymbol(this);
                if (u != null)
                {
                    Byte[] v = FormInfo.QuoteSymbol(this);
                    if (v != null)
                    {
                        Byte[] w = FileContext.QuoteSymbol(this);
                        if (w != null)
                        {
                            Byte[] ac = ResourceToken.QuoteSymbol(this);
                            if (ac != null)
                            {
                                Byte[] ad = PackageContext.QuoteSymbol(this);
                                if (ad != null)
                                {
                                    // As in Open, this is reference equality against
                                    // lastName. A null result for ae is not checked: it counts as
                                    // 1 only if lastName is also null.
                                    Byte[] ae = StoreResolver.QuoteSymbol(this);
                                    return (ae == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(12260);
                                }
                            }
                        }
                    }
                }
            }
            // Reached when Open is false or any array before ae is null. Those cases
            // cannot be told apart from the result.
            return StreamCollection.ProcessFunction(12264) != 0;
        }
    }
}
