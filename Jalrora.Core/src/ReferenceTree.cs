/*
 * Holds one AssemblyResolver role, the same type AspectDesigner carries, but here the setter is
 * public rather than internal.
 */
namespace Jalrora.Core {
    internal sealed class ReferenceTree : VALMEBEX.Dynamic {

        private AssemblyResolver RoleField;

        public ReferenceTree() {
        }

        public AssemblyResolver Role {
            get {
                return this.RoleField;
            }
            set {
                this.RoleField = value;
            }
        }
    }
}
