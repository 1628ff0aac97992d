/*
 * Carries a role value and an array of media streams, both null until code inside the assembly
 * sets them through the internal setters.
 */
namespace Jalrora.Core {
    internal sealed class AspectDesigner : VALMEBEX.Dynamic {
        
        private AssemblyResolver RoleField;
        
        private MediaStream[] MediaStreamsField;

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
        
        /// <summary>
        /// The stored array is returned as it is, so changing one of its elements changes what
        /// every other reader of this property sees.
        /// </summary>
        public MediaStream[] MediaStreams {
            get {
                return this.MediaStreamsField;
            }
            internal set {
                this.MediaStreamsField = value;
            }
        }
    }
}
