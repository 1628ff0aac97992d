namespace Jalrora.Core
{
    using System;
    using Org.BouncyCastle.Crypto.Engines;
    using Org.BouncyCastle.Crypto.Parameters;

    /// <summary>
    /// AES in counter mode as SRTP uses it (RFC 3711 section 4.1.1). Built from a master key and
    /// salt it derives session keys (section 4.3, key derivation rate 0); built from a session key
    /// and salt it encrypts and decrypts payloads.
    /// </summary>
    internal class SrtpCounterModeCipher
    {
        private byte[] key;

        private byte[] salt;

        private AesEngine engine;

        public SrtpCounterModeCipher(byte[] key, byte[] salt)
        {
            this.key = (byte[])key.Clone();
            this.salt = (byte[])salt.Clone();
            engine = new AesEngine();
            engine.Init(true, new KeyParameter(this.key));
        }

        /// <summary>
        /// Derives length bytes of session keying material for the label: the keystream for the
        /// counter (label || 0^48) XOR master salt, shifted left by 16 bits.
        /// </summary>
        public byte[] DeriveSessionKey(byte label, int length)
        {
            byte[] iv = new byte[16];
            Buffer.BlockCopy(salt, 0, iv, 0, Math.Min(salt.Length, 14));
            iv[7] ^= label;
            return Transform(new byte[length], iv);
        }

        /// <summary>
        /// Encrypts a payload. The counter is session salt * 2^16 XOR ssrc * 2^64 XOR index * 2^16,
        /// where index is the packet index (SRTP) or the SRTCP index.
        /// </summary>
        public byte[] Encrypt(byte[] payload, long ssrc, long index)
        {
            return Transform(payload, PacketIV(ssrc, index));
        }

        /// <summary>
        /// Decrypts a payload; in counter mode this is the same keystream XOR as encryption.
        /// </summary>
        public byte[] Decrypt(byte[] payload, long ssrc, long index)
        {
            return Transform(payload, PacketIV(ssrc, index));
        }

        /// <summary>
        /// Wipes the key and salt and drops the cipher; the object is unusable afterwards.
        /// </summary>
        public void ProcessFunction()
        {
            if (key != null)
            {
                Array.Clear(key, 0, key.Length);
                Array.Clear(salt, 0, salt.Length);
            }
            key = null;
            salt = null;
            engine = null;
        }

        private byte[] PacketIV(long ssrc, long index)
        {
            byte[] iv = new byte[16];
            Buffer.BlockCopy(salt, 0, iv, 0, Math.Min(salt.Length, 14));
            for (int i = 0; i < 4; i++)
            {
                iv[4 + i] ^= (byte)(ssrc >> (24 - 8 * i));
            }
            for (int i = 0; i < 6; i++)
            {
                iv[8 + i] ^= (byte)(index >> (40 - 8 * i));
            }
            return iv;
        }

        private byte[] Transform(byte[] input, byte[] iv)
        {
            byte[] output = new byte[input.Length];
            byte[] counter = (byte[])iv.Clone();
            byte[] stream = new byte[16];
            for (int offset = 0; offset < input.Length; offset += 16)
            {
                engine.ProcessBlock(counter, 0, stream, 0);
                int n = Math.Min(16, input.Length - offset);
                for (int i = 0; i < n; i++)
                {
                    output[offset + i] = (byte)(input[offset + i] ^ stream[i]);
                }
                for (int i = 15; i >= 0 && ++counter[i] == 0; i--)
                {
                }
            }
            return output;
        }
    }
}
