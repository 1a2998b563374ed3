/*
 * Represents a network pool whose data is all inherited. PopulateFromSchemaObject only lets the
 * base class read the NetworkPoolType. GetSchemaObject copies inherited properties into a new
 * NetworkPoolType: id, status, name, type, operation key, href, AnyAttr, extensions, links,
 * description, tasks and files.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;

   public class NetworkPool : ResourceEntity
   {

      internal NetworkPool(NetworkPoolType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         // The cast still checks that the data is a NetworkPoolType, even though no field is read
         // from it here.
         var data = (NetworkPoolType) schemaObjectData;

         
         AfterUpdateFromServer();
      }     
      
      public NetworkPool(System.String href, CloudClient client)
         : base(href, client) { }
      
      
      public NetworkPool() { }
      

      internal override Object GetSchemaObject()
      {
         var schemaObject = new NetworkPoolType();
         
         schemaObject.id = Id;
         // Status is nullable. statusSpecified follows HasValue, so an unset status is left out
         // instead of being sent as 0.
         if (Status.HasValue)
         {
            schemaObject.status = (System.Int32) Status;
            schemaObject.statusSpecified = true;
         }
         else
         {
            schemaObject.statusSpecified = false;
         }
         schemaObject.name = Name;
         schemaObject.type = Type;
         schemaObject.operationKey = OperationKey;
         schemaObject.href = Href;
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         // Extension and link arrays are converted element by element, and null arrays stay null.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
               schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
            }
         }
         schemaObject.Description = Description;
         
         // Tasks and Files are converted only when present, so missing child objects are not
         // written.
         if (Tasks != null) { schemaObject.Tasks = (TasksInProgressType) Tasks.GetSchemaObject(); }
         
         if (Files != null) { schemaObject.Files = (FilesListType) Files.GetSchemaObject(); }
         
         return schemaObject;
      }
   }
}
