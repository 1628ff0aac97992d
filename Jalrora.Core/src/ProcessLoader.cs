/*
 * Holds authenticated-chunk settings for an endpoint: a supported flag, a random byte array, a
 * list of HMAC identifiers and the ChunksToBeAuthenticated bytes, all taken from the constructor.
 * It also has a used-in-association flag that starts false and is the only member with a public
 * setter. SctpAssociation keeps an instance through its AuthenticatedChunksSupport property.
 */
using System;
using Jalrora.Core;
namespace Jalrora.Core {
    internal sealed class ProcessLoader {
        private Boolean _SCTPAuthenticatedChunksSupportedByThisEndpoint;
        private Byte[] _Random;
        private Int32[] _HMACIdentifiers;
        private Byte[] _ChunksToBeAuthenticated;
        private Boolean _SCTPAuthenticatedChunksUsedInThisAssociation;
        /// <summary>
        /// The arrays are stored without copying or null checks, so later changes the caller makes
        /// to them show through the getters. The getters also return the stored arrays themselves
        /// rather than copies.
        /// </summary>
        public ProcessLoader(Boolean sctpAuthenticatedChunksSupportedByThisEndpoint, Byte[] random, Int32[] hmacIdentifiers, Byte[] chunksToBeAuthenticated) {
            this.SCTPAuthenticatedChunksSupportedByThisEndpoint = sctpAuthenticatedChunksSupportedByThisEndpoint;
            this.Random = random;
            this.HMACIdentifiers = hmacIdentifiers;
            this.ChunksToBeAuthenticated = chunksToBeAuthenticated;
        }
        public Boolean SCTPAuthenticatedChunksSupportedByThisEndpoint {
            get {
                return _SCTPAuthenticatedChunksSupportedByThisEndpoint;
            }
            internal set {
                _SCTPAuthenticatedChunksSupportedByThisEndpoint = value;
            }
        }
        public Byte[] Random {
            get {
                return _Random;
            }
            internal set {
                _Random = value;
            }
        }
        public Int32[] HMACIdentifiers {
            get {
                return _HMACIdentifiers;
            }
            internal set {
                _HMACIdentifiers = value;
            }
        }
        public Byte[] ChunksToBeAuthenticated {
            get {
                return _ChunksToBeAuthenticated;
            }
            internal set {
                _ChunksToBeAuthenticated = value;
            }
        }
        public Boolean SCTPAuthenticatedChunksUsedInThisAssociation {
            get {
                return _SCTPAuthenticatedChunksUsedInThisAssociation;
            }
            set {
                _SCTPAuthenticatedChunksUsedInThisAssociation = value;
            }
        }
    }
}
