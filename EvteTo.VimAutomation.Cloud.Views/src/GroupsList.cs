/*
 * Carries a list of group references between the schema layer and the views.
 * PopulateFromSchemaObject turns each schema reference into a Reference view, and GetSchemaObject
 * turns them back, element by element, into a new GroupsListType. The class makes no REST calls of
 * its own.
 */
using System.Xml;
using System.Linq.Expressions;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using EvteTo.VimAutomation.Cloud.Schema;
   
   /// <summary>
   /// <para>Represents a list of Groups.

   ///</para>
   /// </summary>
   public class GroupsList : VCloudExtensible
   {
      
      /// <summary>
      /// Index-aligned with the schema GroupReference array it was built from.
      /// </summary>
      private Reference[] _groupReference;

        internal GroupsList(GroupsListType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            GroupsListType groupsListType = ((GroupsListType)(schemaObjectData));
            // When the schema list is null this field is not reset, so it keeps its earlier value,
            // which is null on a new instance.
            if ((groupsListType.GroupReference != null)) {
                // The view array has the same length as the schema array, so three schema
                // references give three Reference entries at the same indexes.
                this._groupReference = new Reference[groupsListType.GroupReference.Length];
                for (int i = 0; (i < groupsListType.GroupReference.Length); i = (i + 1)) {
                    this._groupReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(groupsListType.GroupReference[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        
      public GroupsList() {
      }

      /// <summary>
      /// <para>References to the groups.

      ///</para>
      /// </summary>
      public Reference[] GroupReference
      {
         get
         {
            return this._groupReference;
         }
         set
         {
            this._groupReference = value;
         }
      }
      
      /// <summary>
      /// Only AnyAttr, the extensions and the group references are copied into the new schema
      /// object.
      /// </summary>
      internal override object GetSchemaObject()
      {
         GroupsListType schemaObject = new GroupsListType();
         schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if (this.VCloudExtension != null) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null list leaves the schema GroupReference unset, and an empty list gives an empty
            // schema array.
            if ((this.GroupReference != null)) {
                schemaObject.GroupReference = new ReferenceType[this.GroupReference.Length];
                for (int i = 0; (i < this.GroupReference.Length); i = (i + 1)) {
                    schemaObject.GroupReference[i] = ((ReferenceType)(this.GroupReference[i].GetSchemaObject()));
                }
            }
         return schemaObject;
      }
   }
}
