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
   public class VsanStartProactiveRebalanceRequestType {

       private ManagedObjectReference _thisField;

       private int timeSpanField;

       private bool timeSpanFieldSpecified;

       private float varianceThresholdField;

       private bool varianceThresholdFieldSpecified;

       private int timeThresholdField;

       private bool timeThresholdFieldSpecified;

       private int rateThresholdField;

       private bool rateThresholdFieldSpecified;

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
       public int timeSpan {
           get {
               return this.timeSpanField;
           }
           set {
               this.timeSpanField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool timeSpanSpecified {
           get {
               return this.timeSpanFieldSpecified;
           }
           set {
               this.timeSpanFieldSpecified = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=2)]
       public float varianceThreshold {
           get {
               return this.varianceThresholdField;
           }
           set {
               this.varianceThresholdField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool varianceThresholdSpecified {
           get {
               return this.varianceThresholdFieldSpecified;
           }
           set {
               this.varianceThresholdFieldSpecified = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=3)]
       public int timeThreshold {
           get {
               return this.timeThresholdField;
           }
           set {
               this.timeThresholdField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool timeThresholdSpecified {
           get {
               return this.timeThresholdFieldSpecified;
           }
           set {
               this.timeThresholdFieldSpecified = value;
           }
       }

       [System.Xml.Serialization.XmlElementAttribute(Order=4)]
       public int rateThreshold {
           get {
               return this.rateThresholdField;
           }
           set {
               this.rateThresholdField = value;
           }
       }

       [System.Xml.Serialization.XmlIgnoreAttribute()]
       public bool rateThresholdSpecified {
           get {
               return this.rateThresholdFieldSpecified;
           }
           set {
               this.rateThresholdFieldSpecified = value;
           }
       }
   }
}
