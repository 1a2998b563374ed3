using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace VsanApi_65
{
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.SerializableAttribute()]
   public class VSANVcConvertToStretchedClusterRequestType {

       private ManagedObjectReference _thisField;

       private ManagedObjectReference clusterField;

       private VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfigField;

       private ManagedObjectReference witnessHostField;

       private string preferredFdField;

       private VsanHostDiskMapping diskMappingField;

       [System.Xml.Serialization.XmlElementAttribute(Order=0)]
       public ManagedObjectReference _this {
           get {
               return this._thisField;
           }
           set {
               this._thisField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=1)]
       public ManagedObjectReference cluster {
           get {
               return this.clusterField;
           }
           set {
               this.clusterField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=2)]
       public VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig {
           get {
               return this.faultDomainConfigField;
           }
           set {
               this.faultDomainConfigField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=3)]
       public ManagedObjectReference witnessHost {
           get {
               return this.witnessHostField;
           }
           set {
               this.witnessHostField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=4)]
       public string preferredFd {
           get {
               return this.preferredFdField;
           }
           set {
               this.preferredFdField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=5)]
       public VsanHostDiskMapping diskMapping {
           get {
               return this.diskMappingField;
           }
           set {
               this.diskMappingField = value;
           }
       }
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.SerializableAttribute()]
   public class VimClusterVSANStretchedClusterFaultDomainConfig : DynamicData {

       private string firstFdNameField;

       private ManagedObjectReference[] firstFdHostsField;

       private string secondFdNameField;

       private ManagedObjectReference[] secondFdHostsField;

       [System.Xml.Serialization.XmlElementAttribute(Order=0)]
       public string firstFdName {
           get {
               return this.firstFdNameField;
           }
           set {
               this.firstFdNameField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute("firstFdHosts", Order=1)]
       public ManagedObjectReference[] firstFdHosts {
           get {
               return this.firstFdHostsField;
           }
           set {
               this.firstFdHostsField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=2)]
       public string secondFdName {
           get {
               return this.secondFdNameField;
           }
           set {
               this.secondFdNameField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute("secondFdHosts", Order=3)]
       public ManagedObjectReference[] secondFdHosts {
           get {
               return this.secondFdHostsField;
           }
           set {
               this.secondFdHostsField = value;
           }
       }
   }
}
