/*
 * Carries an application-defined RTCP packet: a subtype held in the base Signature field, a source
 * identifier, a 4-byte name and optional application data whose length is a multiple of 4.
 * ReadFields fills these from the base LegacyPacket, reading the identifier at byte 4, the name at
 * byte 8 and any data from byte 12. WriteFields copies SubType back to Signature and stores the
 * identifier, name and data as the new LegacyPacket.
 */
using System;

namespace Jalrora.Core
{
    // RTCP APP packet
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class RtcpAppPacket : RtcpPacket
    {
        private byte[] name;
        private byte[] appData;

        internal RtcpAppPacket()
        {
            // The name starts as four zero bytes until MagicWord is set.
            name = new byte[4];
            ClearName();
        }

        public RtcpAppPacket(long SynchronizationSource)
        {
            name = new byte[4];
            ClearName();
            this.SynchronizationSource = SynchronizationSource;
        }

        /// <summary>
        /// SubType field in APP packet
        /// </summary>
        private byte subType;
        public byte SubType
        {
            get
            {
                return subType;
            }
            set
            {
                subType = value;
            }
        }

        private long synchronizationSource;
        /// <summary>
        /// SSRC/CSRC field in APP packet
        /// </summary>
        public long SynchronizationSource
        {
            get
            {
                return synchronizationSource;
            }
            set
            {
                synchronizationSource = value;
            }
        }

        /// <summary>
        /// Name field in APP packet
        /// </summary>
        public byte[] MagicWord
        {
            get
            {
                return name;
            }
            set
            {
                // Exactly four bytes are required, and the given array is kept by reference, so
                // later changes to it show up in the packet; the getter likewise hands out the
                // stored array itself.
                if (value == null || value.Length != 4)
                {
                    throw new Exception("Application data name field must be 4B");
                }
                name = value;
            }
        }

        private void ClearName()
        {
            for (int i = 0; i < name.Length; i++)
            {
                name[i] = 0;
            }
        }

        /// <summary>
        /// Data field in APP packet
        /// </summary>
        public byte[] AppDataField
        {
            get
            {
                return appData;
            }
            set
            {
                // Null means no data and is accepted; a non-null array must be a multiple of 4
                // long, e.g. 8 passes and 6 throws, and this check also runs on data read in
                // ReadFields.
                if (value != null)
                {
                    if (value.Length % 4 != 0)
                    {
                        throw new Exception("If application data exist, the data must be 32 bit aligned");
                    }
                }
                appData = value;
            }
        }

        protected internal override void ReadFields()
        {
            this.SubType = base.Signature;
            this.SynchronizationSource = PathEditor.bjp(base.LegacyPacket, 4);
            this.MagicWord = PathEditor.ProcessFunction(base.LegacyPacket, 8, 4);
            // All bytes after the 12-byte fixed part are taken as data; when there are none,
            // AppDataField keeps whatever value it already had.
            if (base.LegacyPacket.Length > 0x0C)
            {
                this.AppDataField = PathEditor.ProcessFunction(base.LegacyPacket, 0x0C, base.LegacyPacket.Length - 0x0C);
            }
        }

        protected internal override void WriteFields()
        {
            // SubType lives in the base Signature field, so it is copied back before the body is
            // built, the reverse of ReadFields.
            base.Signature = this.SubType;

            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.ProcessFunction(this.SynchronizationSource));
            writer.ProcessFunction(this.MagicWord);
            // Without data the body is just the 4-byte identifier and the 4-byte name.
            if (this.AppDataField != null)
            {
                writer.ProcessFunction(this.AppDataField);
            }
            base.LegacyPacket = writer.QuoteSymbol();
        }
    }
}
