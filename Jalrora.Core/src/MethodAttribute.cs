using System;
using System.Numerics;

namespace Jalrora.Core
{
    /// <summary>
    /// Arbitrary-precision non-negative integer used for the RSA arithmetic. Byte arrays are read
    /// and written as unsigned big-endian numbers.
    /// </summary>
    internal class MethodAttribute
    {
        private readonly BigInteger value;

        private MethodAttribute(BigInteger value)
        {
            this.value = value;
        }

        /// <summary>
        /// Reads an unsigned big-endian number.
        /// </summary>
        public MethodAttribute(byte[] data)
        {
            byte[] le = new byte[data.Length + 1];
            for (int i = 0; i < data.Length; i++)
                le[i] = data[data.Length - 1 - i];
            this.value = new BigInteger(le);
        }

        /// <summary>
        /// Modular exponentiation: this ^ exponent mod modulus.
        /// </summary>
        public MethodAttribute DeleteContext(MethodAttribute exponent, MethodAttribute modulus)
        {
            return new MethodAttribute(BigInteger.ModPow(value, exponent.value, modulus.value));
        }

        /// <summary>
        /// The unsigned big-endian bytes, without leading zero bytes (zero gives one byte).
        /// </summary>
        public byte[] bqa()
        {
            byte[] le = BigInteger.Abs(value).ToByteArray();
            int n = le.Length;
            while (n > 1 && le[n - 1] == 0)
                n--;
            byte[] be = new byte[n];
            for (int i = 0; i < n; i++)
                be[i] = le[n - 1 - i];
            return be;
        }

        public override bool Equals(object obj) { MethodAttribute o = obj as MethodAttribute; return (object)o != null && o.value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(); }

        internal static MethodAttribute ProcessFunction(int e) { return new MethodAttribute(new BigInteger(e)); }
        internal static MethodAttribute ProcessFunction(uint e) { return new MethodAttribute(new BigInteger(e)); }

        /// <summary>Sum e + o.</summary>
        internal static MethodAttribute ProcessFunction(MethodAttribute e, MethodAttribute o) { return new MethodAttribute(e.value + o.value); }
        /// <summary>Left shift of e by o bits.</summary>
        internal static MethodAttribute ProcessFunction(MethodAttribute e, int o) { return new MethodAttribute(e.value << o); }
        /// <summary>True when e equals o.</summary>
        internal static bool ProcessFunction(MethodAttribute e, uint o) { return e.value == o; }
        /// <summary>Difference e - o.</summary>
        internal static MethodAttribute QuoteSymbol(MethodAttribute e, MethodAttribute o) { return new MethodAttribute(e.value - o.value); }
        /// <summary>Right shift of e by o bits.</summary>
        internal static MethodAttribute QuoteSymbol(MethodAttribute e, int o) { return new MethodAttribute(e.value >> o); }
        /// <summary>True when e differs from o.</summary>
        internal static bool QuoteSymbol(MethodAttribute e, uint o) { return e.value != o; }
        /// <summary>Product e * o.</summary>
        internal static MethodAttribute ExitIcon(MethodAttribute e, MethodAttribute o) { return new MethodAttribute(e.value * o.value); }
        /// <summary>Remainder e mod o.</summary>
        internal static MethodAttribute QuoteDockingPane(MethodAttribute e, MethodAttribute o) { return new MethodAttribute(BigInteger.Remainder(e.value, o.value)); }
        /// <summary>True when e is greater than o.</summary>
        internal static bool GenerateFile(MethodAttribute e, MethodAttribute o) { return e.value > o.value; }
        /// <summary>Quotient e / o.</summary>
        internal static MethodAttribute GenerateFile(MethodAttribute e, int o) { return new MethodAttribute(BigInteger.Divide(e.value, o)); }
        /// <summary>Remainder e mod o as a uint.</summary>
        internal static uint GenerateFile(MethodAttribute e, uint o) { return (uint)BigInteger.Remainder(e.value, o); }
        /// <summary>True when e is less than o.</summary>
        internal static bool HideForm(MethodAttribute e, MethodAttribute o) { return e.value < o.value; }
        /// <summary>Remainder e mod o.</summary>
        internal static MethodAttribute HideForm(MethodAttribute e, int o) { return new MethodAttribute(BigInteger.Remainder(e.value, o)); }
        /// <summary>Remainder e mod o as an int.</summary>
        internal static int Remainder(MethodAttribute e, int o) { return (int)BigInteger.Remainder(e.value, o); }
        /// <summary>True when e equals o.</summary>
        internal static bool RemoveServer(MethodAttribute e, MethodAttribute o) { return e.value == o.value; }
    }
}
