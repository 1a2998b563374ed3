/*
 * Wraps the list of per-entity rights returned when rights are created for a user.
 * PopulateFromSchemaObject converts each schema EntityRights item into its view, and
 * GetSchemaObject converts them back item by item; a null array on either side stays null.
 */
using System;
using System.Xml.Serialization;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class UserEntityRights : SchemaConvertable
   {
      internal UserEntityRights(UserEntityRightsType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (UserEntityRightsType) schemaObjectData;
         // When the reply has no EntityRights, the field keeps its current value, which is null on
         // a new object.
         if (schemaObject.EntityRights != null)
         {
            _entityRights = new EntityRights[schemaObject.EntityRights.Length];
            for (int i = 0 ; i < schemaObject.EntityRights.Length ; ++i)
            {
               _entityRights[i] = SchemaConvertable.ConvertFromSchemaObject<EntityRights>(
                  schemaObject.EntityRights[i], client);
            }
         }
         
         AfterUpdateFromServer();
      }

      public UserEntityRights()
      {
      }

      private EntityRights[] _entityRights;

      /// <summary>
      /// Naming the XmlElement on an array makes each item its own EntityRights element, with no
      /// wrapping element around the list.
      /// </summary>
      [XmlElement("EntityRights")]
      public EntityRights[] EntityRights
      {
         get {  return _entityRights;}
         set { this._entityRights = value; }
      }

      internal override Object GetSchemaObject()
      {
         var userEntityRightsType = new UserEntityRightsType();
         if(this.EntityRights != null)
         {
            userEntityRightsType.EntityRights = new EntityRightsType[this.EntityRights.Length];
            for (int i = 0; i < this.EntityRights.Length; ++i)
            {
               userEntityRightsType.EntityRights[ i ] =  (EntityRightsType)this.EntityRights[i].GetSchemaObject();
            }
         }
         
         return userEntityRightsType;
      }
   }
}
