using System;
using EvteTo.VimAutomation.Cloud.Views.Util;
using s = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {

   /// <summary>
   /// View class for the VAppCreationParamsType type.
   /// </summary>
   /// <remarks>
   /// **Added** in API 1.0.
   /// Represents a vApp creation request
   /// </remarks>
   public class VAppCreationParams : Params {
      /// <summary>
      /// Nullable so that "not set" can be told apart from false; GetSchemaObject maps null to
      /// deploySpecified = false, which leaves the attribute out of the request.
      /// </summary>
      private System.Nullable<bool> _deploy;
      private System.Nullable<bool> _powerOn;
      private Reference _vAppParent;
      private InstantiationParams _instantiationParams;

      /// <summary>
      /// Populates straight after the base constructor, so the fields below are filled before the
      /// instance is handed back to a caller.
      /// </summary>
      internal VAppCreationParams(s.VAppCreationParamsType schemaObject, CloudClient client) : 
         base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {            
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast throws InvalidCastException if anything other than a VAppCreationParamsType is
         // passed in.
         var source = (s.VAppCreationParamsType)schemaObjectData;
         // The flag is checked first because the schema bool is false by default; without the
         // check an absent attribute would read as an explicit false.
         if (source.deploySpecified) 
            this.Deploy = source.deploy;
         if (source.powerOnSpecified) 
            this.PowerOn = source.powerOn;
         // VAppParent and InstantiationParams are converted unconditionally, so a value already
         // set on this instance is overwritten even when the server sent nothing for it.
         this.VAppParent = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(source.VAppParent, client);
         this.InstantiationParams = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.InstantiationParams>(source.InstantiationParams, client);
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="VAppCreationParams"/> class.
      /// </summary>
      public VAppCreationParams() {}

      /// <summary>
      /// If true, the uploaded VAppTemplate will be immediately deployed.
      /// This attribute is optional; it defaults to false.
      /// </summary>
      public System.Nullable<bool> Deploy {
         get {
            return _deploy;
         }
         set {
            _deploy = value;
         } 
      }

      /// <summary>
      /// If true, the VAppTemplate will be powered on (only applies if deploy is set to true). 
      /// This attribute is optional; it defaults to false.
      /// </summary>
      public System.Nullable<bool> PowerOn {
         get {
            return _powerOn;
         }
         set {
            _powerOn = value;
         } 
      }

      /// <summary>
      /// Reference to the vApp that will contain the new VAppTemplate. If not specified, the VAppTemplate will
      /// be placed in its own vApp container in the VDC.  
      /// </summary>
      public Reference VAppParent {
         get {
            return _vAppParent;
         }
         set {
            _vAppParent = value;
         } 
      }

      /// <summary>
      /// Optional parameters used when mapping the network instance in the template with the network
      /// instance in this vApp. Only the first match is considered.
      /// Each specification is of the form, “sourced item name” -> “instantiated item name”.
      /// To provide these parameters means to override the names defined in the OVF.
      /// For example, if one wants to instantiate VM VApp1-VM that is defined in VAppName in the OvfDescriptor as VMName,
      ///   the InstantiationParameter element should be of the form VMName->VApp1-VM.Mappings for:
      ///   networks
      ///   VMs
      ///   VApps
      /// This optional parameter element cannot be provided when used within a vApp.
      /// </summary>
      public InstantiationParams InstantiationParams {
         get {
            return _instantiationParams;
         }
         set {
            _instantiationParams = value;
         } 
      }


      /// <summary>
      /// Builds a fresh schema object on each call. Null optional members are left unset and are
      /// not serialized, so the server applies its own defaults.
      /// </summary>
      internal override object GetSchemaObject() {
         var schemaObject = new s.VAppCreationParamsType();
         if (this.PowerOn != null) {
            schemaObject.powerOn = PowerOn.Value;
            schemaObject.powerOnSpecified = true;
         } else {
            schemaObject.powerOnSpecified = false;
         }
         schemaObject.name = Name;
         if (this.Deploy != null) {
            schemaObject.deploy = Deploy.Value;
            schemaObject.deploySpecified = true;
         } else {
            schemaObject.deploySpecified = false;
         }
         schemaObject.AnyAttr = AnyAttr;
         if (this.VCloudExtension != null) {
            // The array length matches the view array one to one, and every element must be
            // non-null, or GetSchemaObject on it throws.
            schemaObject.VCloudExtension = new s.VCloudExtensionType[this.VCloudExtension.Length];
            for(var i = 0; i < this.VCloudExtension.Length; i++) {
               schemaObject.VCloudExtension[i] = (s.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }
         schemaObject.Description = Description;
         if (this.VAppParent != null) {
            schemaObject.VAppParent = (s.ReferenceType)VAppParent.GetSchemaObject();
         }
         if (this.InstantiationParams != null) {
            schemaObject.InstantiationParams = (s.InstantiationParamsType)InstantiationParams.GetSchemaObject();
         }
         return schemaObject;
      }

   }

}
