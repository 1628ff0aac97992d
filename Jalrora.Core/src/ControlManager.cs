/*
 * Holds one reason string with a public getter and setter, null until assigned, and does not
 * derive from VALMEBEX.Dynamic.
 */
namespace Jalrora.Core {
    internal sealed class ControlManager {

        private string ReasonField;

        public ControlManager() {
        }

        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                this.ReasonField = value;
            }
        }
    }
}
