/*
 * Holds two dynamic address reconfiguration flags. The supported flag comes from the constructor
 * and has an internal setter. The used flag starts false and has a public setter. Nothing in the
 * class links the two, so the used flag can be true while the supported flag is false;
 * SctpAssociation keeps an instance through SCTPDynamicAddressReconfigurationSupport.
 */
using System;
using Jalrora.Core;
namespace Jalrora.Core {
    internal sealed class EditorLoader {
        private Boolean _SCTPDynamicAddressReconfigurationSupportedByThisEndpoint;
        private Boolean _SCTPDynamicAddressReconfigurationUsedInThisAssociation;
        public EditorLoader(Boolean sctpDynamicAddressReconfigurationSupportedByThisEndpoint) {
            this.SCTPDynamicAddressReconfigurationSupportedByThisEndpoint = sctpDynamicAddressReconfigurationSupportedByThisEndpoint;
        }
        public Boolean SCTPDynamicAddressReconfigurationSupportedByThisEndpoint {
            get {
                return _SCTPDynamicAddressReconfigurationSupportedByThisEndpoint;
            }
            internal set {
                _SCTPDynamicAddressReconfigurationSupportedByThisEndpoint = value;
            }
        }
        public Boolean SCTPDynamicAddressReconfigurationUsedInThisAssociation {
            get {
                return _SCTPDynamicAddressReconfigurationUsedInThisAssociation;
            }
            set {
                _SCTPDynamicAddressReconfigurationUsedInThisAssociation = value;
            }
        }
    }
}
