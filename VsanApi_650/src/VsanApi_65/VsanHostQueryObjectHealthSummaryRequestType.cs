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
   public class VsanHostQueryObjectHealthSummaryRequestType {

       private ManagedObjectReference _thisField;

       private string[] objUuidsField;

       private bool includeObjUuidsField;

       private bool includeObjUuidsFieldSpecified;

       private bool localHostOnlyField;

       private bool localHostOnlyFieldSpecified;

       [System.Xml.Serialization.XmlElementAttribute(Order=0)]
       public ManagedObjectReference _this {
           get {
               return this._thisField;
           }
           set {
               this._thisField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute("objUuids", Order=1)]
       public string[] objUuids {
           get {
               return this.objUuidsField;
           }
           set {
               this.objUuidsField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=2)]
       public bool includeObjUuids {
           get {
               return this.includeObjUuidsField;
           }
           set {
               this.includeObjUuidsField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool includeObjUuidsSpecified {
           get {
               return this.includeObjUuidsFieldSpecified;
           }
           set {
               this.includeObjUuidsFieldSpecified = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=3)]
       public bool localHostOnly {
           get {
               return this.localHostOnlyField;
           }
           set {
               this.localHostOnlyField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool localHostOnlySpecified {
           get {
               return this.localHostOnlyFieldSpecified;
           }
           set {
               this.localHostOnlyFieldSpecified = value;
           }
       }
   }
}
