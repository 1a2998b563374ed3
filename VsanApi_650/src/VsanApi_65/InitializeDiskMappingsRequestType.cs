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
   public class InitializeDiskMappingsRequestType {

       private ManagedObjectReference _thisField;

       private VimVsanHostDiskMappingCreationSpec specField;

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
       public VimVsanHostDiskMappingCreationSpec spec {
           get {
               return this.specField;
           }
           set {
               this.specField = value;
           }
       }
   }

   [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.SerializableAttribute()]
   public class VimVsanHostDiskMappingCreationSpec : DynamicData {

       private ManagedObjectReference hostField;

       private HostScsiDisk[] cacheDisksField;

       private HostScsiDisk[] capacityDisksField;

       private string creationTypeField;

       [System.Xml.Serialization.XmlElementAttribute(Order=0)]
       public ManagedObjectReference host {
           get {
               return this.hostField;
           }
           set {
               this.hostField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute("cacheDisks", Order=1)]
       public HostScsiDisk[] cacheDisks {
           get {
               return this.cacheDisksField;
           }
           set {
               this.cacheDisksField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute("capacityDisks", Order=2)]
       public HostScsiDisk[] capacityDisks {
           get {
               return this.capacityDisksField;
           }
           set {
               this.capacityDisksField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=3)]
       public string creationType {
           get {
               return this.creationTypeField;
           }
           set {
               this.creationTypeField = value;
           }
       }
   }
}
