/*
 * Holds a reason string and a completion callback whose argument is a PageEventArgs. The
 * constructor stores the reason exactly as given, with no null check, and the callback stays null
 * until assigned.
 */
namespace Jalrora.Core {
    internal sealed class XmlFileInfo : VALMEBEX.Dynamic {
        
        private string ReasonField;
        
        private Callback<PageEventArgs> OnCompleteField;
        
        public XmlFileInfo(string e) {
            this.Reason = e;
        }
        
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                this.ReasonField = value;
            }
        }
        
        public Callback<PageEventArgs> OnComplete {
            get {
                return this.OnCompleteField;
            }
            set {
                this.OnCompleteField = value;
            }
        }
    }
}
