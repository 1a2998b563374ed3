using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVibSpec : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string metaUrlField;
        
        private string metaSha1SumField;
        
        private string vibUrlField;
        
        private string vibSha1SumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string metaUrl {
            get {
                return this.metaUrlField;
            }
            set {
                this.metaUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string metaSha1Sum {
            get {
                return this.metaSha1SumField;
            }
            set {
                this.metaSha1SumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string vibUrl {
            get {
                return this.vibUrlField;
            }
            set {
                this.vibUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string vibSha1Sum {
            get {
                return this.vibSha1SumField;
            }
            set {
                this.vibSha1SumField = value;
            }
        }
    }
}
