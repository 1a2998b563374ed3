namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopVirtualCenterProvisioningSettings : DynamicData {
        
        private bool enableProvisioningField;
        
        private bool stopProvisioningOnErrorField;
        
        private int minReadyVMsOnVComposerMaintenanceField;
        
        private DesktopVirtualCenterProvisioningData virtualCenterProvisioningDataField;
        
        private DesktopVirtualCenterStorageSettings virtualCenterStorageSettingsField;
        
        private DesktopVirtualCenterNetworkingSettings virtualCenterNetworkingSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableProvisioning {
            get {
                return this.enableProvisioningField;
            }
            set {
                this.enableProvisioningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool stopProvisioningOnError {
            get {
                return this.stopProvisioningOnErrorField;
            }
            set {
                this.stopProvisioningOnErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int minReadyVMsOnVComposerMaintenance {
            get {
                return this.minReadyVMsOnVComposerMaintenanceField;
            }
            set {
                this.minReadyVMsOnVComposerMaintenanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopVirtualCenterProvisioningData virtualCenterProvisioningData {
            get {
                return this.virtualCenterProvisioningDataField;
            }
            set {
                this.virtualCenterProvisioningDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DesktopVirtualCenterStorageSettings virtualCenterStorageSettings {
            get {
                return this.virtualCenterStorageSettingsField;
            }
            set {
                this.virtualCenterStorageSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopVirtualCenterNetworkingSettings virtualCenterNetworkingSettings {
            get {
                return this.virtualCenterNetworkingSettingsField;
            }
            set {
                this.virtualCenterNetworkingSettingsField = value;
            }
        }
    }
}
