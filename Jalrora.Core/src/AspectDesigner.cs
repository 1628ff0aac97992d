namespace Jalrora.Core {
    /// <summary>
    /// Pairs a role with the media streams it covers; both setters are internal.
    /// </summary>
    internal sealed class AspectDesigner : VALMEBEX.Dynamic {
        
        private AssemblyResolver RoleField;
        
        private RegistryContext[] MediaStreamsField;

        public AspectDesigner() {
        }
        
        public AssemblyResolver Role {
            get {
                return this.RoleField;
            }
            internal set {
                this.RoleField = value;
            }
        }
        
        public RegistryContext[] MediaStreams {
            get {
                return this.MediaStreamsField;
            }
            internal set {
                this.MediaStreamsField = value;
            }
        }
    }
}
