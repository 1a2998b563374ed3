namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopSpecificNamingSettings : DynamicData {
        
        private bool startMachinesInMaintenanceModeField;
        
        private int numUnassignedMachinesKeptPoweredOnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool startMachinesInMaintenanceMode {
            get {
                return this.startMachinesInMaintenanceModeField;
            }
            set {
                this.startMachinesInMaintenanceModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int numUnassignedMachinesKeptPoweredOn {
            get {
                return this.numUnassignedMachinesKeptPoweredOnField;
            }
            set {
                this.numUnassignedMachinesKeptPoweredOnField = value;
            }
        }
    }
}
