/*
 * Connects a BouncyCastle DTLS protocol to an outside packet source and sink. ProcessFunction
 * pushes incoming datagrams into a locked queue and wakes waiters, and the DTLS engine pulls them
 * through Receive. Send copies each outgoing record and passes it to the callback given at
 * construction. packetsLock guards the queue, and packetSignal's lock pairs the wake-up with the
 * wait.
 */
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Crypto.Tls;

namespace Jalrora.Core
{
    /// <summary>
    /// Datagram transport used to handle the datagram (UDP) based DTLS packet receiving and sending.
    /// </summary>
    internal sealed class DtlsDatagramTransport : DatagramTransport
    {
        private int receiveLimit;
        private int sendLimit;
        private Callback<byte[]> messageHandler;
        private WaitSignal packetSignal;
        private List<byte[]> packets = new List<byte[]>();
        private Object packetsLock = new Object();

        /// <summary>
        /// Constructor for DtlsDatagramTransport
        /// </summary>
        /// <param name="MessageEvent"></param>
        public DtlsDatagramTransport(Callback<byte[]> MessageEvent)
        {
            // With an MTU of 1700, receiveLimit = 1700 - 20 - 13 = 1667 and sendLimit = 1700 - 28
            // - 13 = 1659.
            int mtu = 1700;
            receiveLimit = mtu - IP_PACKET_HEADER - DTLS_HEADER_SIZE;
            sendLimit = mtu - UDP_HEADER - DTLS_HEADER_SIZE;
            messageHandler = MessageEvent;
            packetSignal = new WaitSignal();
        }

        /// <summary>
        /// These statics are initialized before any instance is built. UDP_HEADER reads
        /// IP_PACKET_HEADER, which is declared above it, so UDP_HEADER comes out as 20 + 8 = 28.
        /// </summary>
        private static int IP_PACKET_HEADER = 20;
        private static int UDP_HEADER = IP_PACKET_HEADER + 8;
        private static int DTLS_HEADER_SIZE = 13;

        public int GetReceiveLimit()
        {
            return receiveLimit;
        }

        public int GetSendLimit()
        {
            return sendLimit;
        }

        /// <summary>
        /// Process packet when it is received.
        /// </summary>
        /// <param name="rawPacket"></param>
        public void ProcessFunction(byte[] rawPacket)
        {
            lock (packetsLock)
            {
                packets.Add(rawPacket);
            }

            lock (packetSignal)
            {
                packetSignal.WakeAll();
            }
        }

        private int DequeuePacket(byte[] buffer, int offset, int length)
        {
            lock (packetsLock)
            {
                if (packets.Count > 0)
                {
                    byte[] rawPacket = packets[0];
                    // A partial read keeps the rest of the packet. With a 100-byte packet and
                    // length 60, 60 bytes are copied and the remaining 40 stay at the head of the
                    // queue.
                    int availableLength = Math.Min(rawPacket.Length, length);
                    Buffer.BlockCopy(rawPacket, 0, buffer, offset, availableLength);

                    if (availableLength == rawPacket.Length)
                    {
                        packets.RemoveAt(0);
                    }
                    else
                    {
                        packets[0] = CopyRange(rawPacket, availableLength, rawPacket.Length - availableLength);
                    }

                    return availableLength;
                }
            }

            // An empty queue gives 0 bytes.
            return 0;
        }

        public int Receive(byte[] buf, int off, int len, int waitMillis)
        {
            // Holding packetSignal's lock across the check and the wait pairs with the locked
            // WakeAll in ProcessFunction.
            lock (packetSignal)
            {
                int receivedDataLength = DequeuePacket(buf, off, len);

                if (receivedDataLength == 0)
                {
                    // If the queue was empty, this waits once, for up to waitMillis, and tries
                    // again. A result of 0 means no data came in that time.
                    packetSignal.Wait(waitMillis);
                    receivedDataLength = DequeuePacket(buf, off, len);
                }

                return receivedDataLength;
            }
        }

        /// <summary>
        /// Sending data to from the DatagramTransport
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="off"></param>
        /// <param name="len"></param>
        public void Send(byte[] buf, int off, int len)
        {
            // A length above sendLimit is only logged, and the send still goes ahead.
            if (len > sendLimit)
            {
                VALMEBEX.Log.Error("Ошибка размера в параметрах отправки пакета");
            }

            if (messageHandler != null)
            {
                Callback<byte[]> messageDispatcher = messageHandler;

                // The callback gets its own array of exactly len bytes, apart from the caller's
                // buffer.
                Byte[] data = CopyRange(buf, off, len);
                messageDispatcher(data);
            }
        }

        /// <summary>
        /// Close does nothing, and the queued packets and the callback stay in place.
        /// </summary>
        public void Close()
        {
        }

        private static byte[] CopyRange(byte[] source, int offset, int length)
        {
            byte[] result = new byte[length];
            Buffer.BlockCopy(source, offset, result, 0, length);
            return result;
        }
    }
}
