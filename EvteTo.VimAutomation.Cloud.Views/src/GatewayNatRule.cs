/*
 * Holds one NAT rule of a gateway and converts it to and from its schema type. The internal
 * constructor fills the fields through PopulateFromSchemaObject. That method runs the base
 * population, converts the interface reference through SchemaConvertable, copies the IP, port,
 * protocol and ICMP values as strings, and then calls AfterUpdateFromServer. GetSchemaObject
 * builds a fresh schema object from the current properties and the base class's extension data.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
   public class GatewayNatRule : VCloudExtensible {
      private Reference _interface;
      private string _originalIp;
      private string _originalPort;
      private string _translatedIp;
      private string _translatedPort;
      private string _protocol;
      private string _icmpSubType;
      /// <summary>
      /// Fills state through PopulateFromSchemaObject, the same method used for later refreshes.
      /// </summary>
      internal GatewayNatRule(Schema.GatewayNatRuleType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject,client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         // Base population runs before the rule's own fields are copied.
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.GatewayNatRuleType schemaObject = (Schema.GatewayNatRuleType) schemaObjectData;
         // Only the interface is a nested object. The other fields are plain strings copied
         // without parsing, so ports and the ICMP subtype are kept exactly as the schema gave
         // them.
         this._interface = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.Interface, client);
         this._originalIp = schemaObject.OriginalIp;
         this._originalPort = schemaObject.OriginalPort;
         this._translatedIp = schemaObject.TranslatedIp;
         this._translatedPort = schemaObject.TranslatedPort;
         this._protocol = schemaObject.Protocol;
         this._icmpSubType = schemaObject.IcmpSubType;
         // Runs after all fields are set.
         this.AfterUpdateFromServer();
      }

      /// <summary>
      /// Leaves all fields null, for building a rule in code.
      /// </summary>
      public GatewayNatRule() {
      }

      public Reference Interface {
         get {
            return this._interface;
         }
         set {
            this._interface = value;
         }
     }

      public string OriginalIp {
         get {
            return this._originalIp;
         }
         set {
            this._originalIp = value;
         }
     }

      public string OriginalPort {
         get {
            return this._originalPort;
         }
         set {
            this._originalPort = value;
         }
     }

      public string TranslatedIp {
         get {
            return this._translatedIp;
         }
         set {
            this._translatedIp = value;
         }
     }

      public string TranslatedPort {
         get {
            return this._translatedPort;
         }
         set {
            this._translatedPort = value;
         }
     }

      public string Protocol {
         get {
            return this._protocol;
         }
         set {
            this._protocol = value;
         }
     }

      public string IcmpSubType {
         get {
            return this._icmpSubType;
         }
         set {
            this._icmpSubType = value;
         }
     }

      internal override object GetSchemaObject()
      {
          Schema.GatewayNatRuleType obj = new Schema.GatewayNatRuleType();
         obj.AnyAttr = this.AnyAttr;
         // Extension elements are converted one by one into a new array of the same length. Each
         // element must be non-null.
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++) {
               obj.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         // A null interface leaves obj.Interface unset rather than calling GetSchemaObject on
         // null.
         if (this.Interface != null) {
            obj.Interface = (Schema.ReferenceType) Interface.GetSchemaObject();
         }
         obj.OriginalIp = this.OriginalIp;
         obj.OriginalPort = this.OriginalPort;
         obj.TranslatedIp = this.TranslatedIp;
         obj.TranslatedPort = this.TranslatedPort;
         obj.Protocol = this.Protocol;
         obj.IcmpSubType = this.IcmpSubType;
         return obj;
      }
   }
}
