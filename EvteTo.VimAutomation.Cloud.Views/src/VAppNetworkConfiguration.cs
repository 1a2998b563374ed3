using System;
using EvteTo.VimAutomation.Cloud.Views.Util;
using s = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {

   /// <summary>
   /// View class for the VAppNetworkConfigurationType type.
   /// </summary>
   public class VAppNetworkConfiguration : Resource {
      /// <summary>
      /// Plain fields with no change tracking; the whole state is rebuilt in GetSchemaObject.
      /// </summary>
      private string _networkName;
      private string _description;
      private NetworkConfiguration _configuration;
      private System.Nullable<bool> _isDeployed;

      internal VAppNetworkConfiguration(s.VAppNetworkConfigurationType schemaObject, CloudClient client) : 
         base(schemaObject, client) {
         // Populates right after construction, so IsDeployed holds the server value only when
         // IsDeployedSpecified was set.
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {            
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var source = (s.VAppNetworkConfigurationType)schemaObjectData;
         // Name, Description and Configuration are copied as they are, so a null from the server
         // clears any earlier local value.
         this.NetworkName = source.networkName;
         this.Description = source.Description;
         this.Configuration = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.NetworkConfiguration>(source.Configuration, client);
         // Without the Specified check a missing attribute would become false instead of staying
         // unknown.
         if (source.IsDeployedSpecified) 
            this.IsDeployed = source.IsDeployed;
         AfterUpdateFromServer();
      }

      public VAppNetworkConfiguration(string href, CloudClient client) : 
         base(href, client) {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="VAppNetworkConfiguration"/> class.
      /// </summary>
      public VAppNetworkConfiguration() {}

      /// <summary>
      /// **Sortable and Filterable** in API 1.5.
      /// The name of the network referenced by this
      /// network configuration. The referenced network may either be a vApp network or
      /// an org VDC network.
      /// CloudAPI name: NetworkName
      /// </summary>
      public string NetworkName {
         get {
            return _networkName;
         }
         set {
            _networkName = value;
         } 
      }

      /// <summary>
      /// Optional description
      /// </summary>
      public string Description {
         get {
            return _description;
         }
         set {
            _description = value;
         } 
      }

      /// <summary>
      /// Additional configuration information. May be omitted if
      /// all default values are acceptable. In particular, a vApp's network configuration
      /// records information about networks referenced by the vApp's VMs. In this case
      /// it is expected that the producer of the NetworkConfigSection will omit all
      /// configuration elements from this section.
      /// CloudAPI name: Configuration
      /// </summary>
      public NetworkConfiguration Configuration {
         get {
            return _configuration;
         }
         set {
            _configuration = value;
         } 
      }

      /// <summary>
      /// **Added** in API 1.0.
      /// True if this vApp network configuration applies to a deployed network.
      /// CloudAPI name: IsDeployed
      /// </summary>
      public System.Nullable<bool> IsDeployed {
         get {
            return _isDeployed;
         }
         set {
            _isDeployed = value;
         } 
      }


      /// <summary>
      /// Unlike VAppNetwork, operationKey is not copied here, so a serialized configuration carries
      /// no operation key.
      /// </summary>
      internal override object GetSchemaObject() {
         var schemaObject = new s.VAppNetworkConfigurationType();
         schemaObject.networkName = NetworkName;

         //Resource:
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new s.VCloudExtensionType[this.VCloudExtension.Length];
            for(var i = 0; i < this.VCloudExtension.Length; i++) {
               schemaObject.VCloudExtension[i] = (s.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }
         // The Link array is rebuilt element by element; a null entry inside it throws.
         if (this.Link != null) {
            schemaObject.Link = new s.LinkType[this.Link.Length];
            for(var i = 0; i < this.Link.Length; i++) {
               schemaObject.Link[i] = (s.LinkType)Link[i].GetSchemaObject();
            }
         }
         schemaObject.Description = Description;
         if (this.Configuration != null) {
            schemaObject.Configuration = (s.NetworkConfigurationType)Configuration.GetSchemaObject();
         }
         // When IsDeployed is null the flag is left out rather than sent as false.
         if (this.IsDeployed != null) {
            schemaObject.IsDeployed = IsDeployed.Value;
            schemaObject.IsDeployedSpecified = true;
         } else {
            schemaObject.IsDeployedSpecified = false;
         }
         return schemaObject;
      }

   }

}
