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
   public class VSANVcRetrieveStretchedClusterVcCapabilityRequestType {

       private ManagedObjectReference _thisField;

       private ManagedObjectReference clusterField;

       private bool verifyAllConnectedField;

       private bool verifyAllConnectedFieldSpecified;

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
       public bool verifyAllConnected {
           get {
               return this.verifyAllConnectedField;
           }
           set {
               this.verifyAllConnectedField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool verifyAllConnectedSpecified {
           get {
               return this.verifyAllConnectedFieldSpecified;
           }
           set {
               this.verifyAllConnectedFieldSpecified = value;
           }
       }
   }
}
