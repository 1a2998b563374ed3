/*
 * Maps a network assignment between its schema form and a view holding two name strings,
 * InnerNetwork and ContainerNetwork. PopulateFromSchemaObject copies both names after the base
 * class fills its part. GetSchemaObject builds a fresh NetworkAssignmentType from the current
 * properties together with the base AnyAttr and VCloudExtension data.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class NetworkAssignment : VCloudExtensible
   {
      private String _innerNetwork;

      // Local name of the containing network as specified in the network configuration
      private String _containerNetwork;

      internal NetworkAssignment(Schema.NetworkAssignmentType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.NetworkAssignmentType schema = (Schema.NetworkAssignmentType)schemaObjectData;

         // Plain string copies, so a name that is null in the schema is null here too.
         _innerNetwork = schema.innerNetwork;
         _containerNetwork = schema.containerNetwork;

         AfterUpdateFromServer();
      }

      public NetworkAssignment()
      {
      }

      public String InnerNetwork
      {
         get
         {
            return _innerNetwork;
         }
         set
         {
            _innerNetwork = value;
         }
      }

      public String ContainerNetwork
      {
         get
         {
            return _containerNetwork;
         }
         set
         {
            _containerNetwork = value;
         }
      }

      internal override object GetSchemaObject()
      {
         Schema.NetworkAssignmentType schema = new Schema.NetworkAssignmentType();
         schema.innerNetwork = this.InnerNetwork;
         schema.containerNetwork = this.ContainerNetwork;
			schema.AnyAttr = (XmlAttribute[])this.AnyAttr;
         // When VCloudExtension is null the schema field is left unset; otherwise each extension
         // is converted by its own GetSchemaObject into an array of the same length.
         if (VCloudExtension != null)
         {
            schema.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
               schema.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }
         return schema;
      }
   }
}
