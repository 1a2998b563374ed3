namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopAutomatedDesktopData : DynamicData {
        
        private string provisioningTypeField;
        
        private VirtualCenterId virtualCenterField;
        
        private DesktopUserAssignment userAssignmentField;
        
        private DesktopVirtualMachineNamingSettings vmNamingSettingsField;
        
        private DesktopVirtualCenterProvisioningSettings virtualCenterProvisioningSettingsField;
        
        private DesktopVirtualCenterManagedCommonSettings virtualCenterManagedCommonSettingsField;
        
        private DesktopVirtualCenterNamesData virtualCenterNamesDataField;
        
        private DesktopProvisioningStatusData provisioningStatusDataField;
        
        private DesktopCustomizationSettings customizationSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string provisioningType {
            get {
                return this.provisioningTypeField;
            }
            set {
                this.provisioningTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DesktopUserAssignment userAssignment {
            get {
                return this.userAssignmentField;
            }
            set {
                this.userAssignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopVirtualMachineNamingSettings vmNamingSettings {
            get {
                return this.vmNamingSettingsField;
            }
            set {
                this.vmNamingSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DesktopVirtualCenterProvisioningSettings virtualCenterProvisioningSettings {
            get {
                return this.virtualCenterProvisioningSettingsField;
            }
            set {
                this.virtualCenterProvisioningSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopVirtualCenterManagedCommonSettings virtualCenterManagedCommonSettings {
            get {
                return this.virtualCenterManagedCommonSettingsField;
            }
            set {
                this.virtualCenterManagedCommonSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DesktopVirtualCenterNamesData virtualCenterNamesData {
            get {
                return this.virtualCenterNamesDataField;
            }
            set {
                this.virtualCenterNamesDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DesktopProvisioningStatusData provisioningStatusData {
            get {
                return this.provisioningStatusDataField;
            }
            set {
                this.provisioningStatusDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DesktopCustomizationSettings customizationSettings {
            get {
                return this.customizationSettingsField;
            }
            set {
                this.customizationSettingsField = value;
            }
        }
    }
}
