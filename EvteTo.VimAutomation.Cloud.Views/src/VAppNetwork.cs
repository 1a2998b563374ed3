using System;
using EvteTo.VimAutomation.Cloud.Views.Util;
using s = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {

   /// <summary>
   /// View class for the VAppNetworkType type.
   /// </summary>
   /// <remarks>
   /// A vApp network is a special network that's internal to the vApp. Virtual machines in a vApp network
   /// can connect to each other and to a vApp router. 
   /// A vApp network can be a NAT-routed network, a routed network, or an isolated network.
   /// NAT-routed is the default. A NAT-routed network can connect to an organization VDC network through
   /// a vApp router. 
   /// **Added** in API 1.5.
   /// </remarks>
   public class VAppNetwork : Network {
      /// <summary>
      /// Nullable so that "unknown" (deployedSpecified false on the wire) stays apart from false.
      /// </summary>
      private System.Nullable<bool> _deployed;

      internal VAppNetwork(s.VAppNetworkType schemaObject, CloudClient client) : 
         base(schemaObject, client) {
         // Runs this class's override, which calls the Network base populate first and then reads
         // the deployed flag.
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {            
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var source = (s.VAppNetworkType)schemaObjectData;
         // Deployed changes only when the server specifies it. A repopulate from a response
         // without the flag keeps the previous value.
         if (source.deployedSpecified) 
            this.Deployed = source.deployed;
         AfterUpdateFromServer();
      }

      public VAppNetwork(string href, CloudClient client) : 
         base(href, client) {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="VAppNetwork"/> class.
      /// </summary>
      public VAppNetwork() {}

      /// <summary>
      /// True if this network is deployed.
      /// </summary>
      public System.Nullable<bool> Deployed {
         get {
            return _deployed;
         }
         set {
            _deployed = value;
         } 
      }


      /// <summary>
      /// Every level of the hierarchy (Resource, Entity, Network) is copied by hand here. A
      /// property added to a base class must also be added here, or it is dropped on upload.
      /// </summary>
      internal override object GetSchemaObject() {
         var schemaObject = new s.VAppNetworkType();
         schemaObject.id = Id;
         schemaObject.name = Name;
         // When null, deployedSpecified = false keeps the attribute out of the serialized request.
         if (this.Deployed != null) {
            schemaObject.deployed = Deployed.Value;
            schemaObject.deployedSpecified = true;
         } else {
            schemaObject.deployedSpecified = false;
         }

         //Resource:
         schemaObject.type = Type;
         schemaObject.operationKey = OperationKey;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new s.VCloudExtensionType[this.VCloudExtension.Length];
            for(var i = 0; i < this.VCloudExtension.Length; i++) {
               schemaObject.VCloudExtension[i] = (s.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null) {
            schemaObject.Link = new s.LinkType[this.Link.Length];
            for(var i = 0; i < this.Link.Length; i++) {
               schemaObject.Link[i] = (s.LinkType)Link[i].GetSchemaObject();
            }
         }
         
         //Entity:
         schemaObject.Description = Description;
         if (this.Tasks != null) {
            schemaObject.Tasks = (s.TasksInProgressType)Tasks.GetSchemaObject();
         }

         //Network:
         if (this.Configuration != null) {
            schemaObject.Configuration = (s.NetworkConfigurationType)Configuration.GetSchemaObject();
         }
         return schemaObject;
      }

   }

}
