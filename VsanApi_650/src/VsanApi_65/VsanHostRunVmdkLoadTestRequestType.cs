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
   public class VsanHostRunVmdkLoadTestRequestType {

       private ManagedObjectReference _thisField;

       private string runnameField;

       private int durationSecField;

       private VsanVmdkLoadTestSpec[] specsField;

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
       public string runname {
           get {
               return this.runnameField;
           }
           set {
               this.runnameField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=2)]
       public int durationSec {
           get {
               return this.durationSecField;
           }
           set {
               this.durationSecField = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute("specs", Order=3)]
       public VsanVmdkLoadTestSpec[] specs {
           get {
               return this.specsField;
           }
           set {
               this.specsField = value;
           }
       }
   }
}
