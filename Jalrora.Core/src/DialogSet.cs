/*
 * Pairs two partial-reliability flags: whether this endpoint supports the feature, which is fixed
 * at construction and changeable only inside the assembly, and whether the current association
 * uses it, which starts false and can be set by any caller; SctpAssociation holds an instance
 * through PartialReliabilitySupport.
 */
using System;
using Jalrora.Core;
namespace Jalrora.Core {
    internal sealed class DialogSet {
        private Boolean _SCTPPartialReliabilitySupportedByThisEndpoint;
        private Boolean _SCTPPartialReliabilityUsedInThisAssociation;
        public DialogSet(Boolean sctpPartialReliabilitySupportedByThisEndpoint) {
            this.SCTPPartialReliabilitySupportedByThisEndpoint = sctpPartialReliabilitySupportedByThisEndpoint;
        }
        public Boolean SCTPPartialReliabilitySupportedByThisEndpoint {
            get {
                return _SCTPPartialReliabilitySupportedByThisEndpoint;
            }
            internal set {
                _SCTPPartialReliabilitySupportedByThisEndpoint = value;
            }
        }
        public Boolean SCTPPartialReliabilityUsedInThisAssociation {
            get {
                return _SCTPPartialReliabilityUsedInThisAssociation;
            }
            set {
                _SCTPPartialReliabilityUsedInThisAssociation = value;
            }
        }
    }
}
