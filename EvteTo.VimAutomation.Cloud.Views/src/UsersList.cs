/*
 * Holds the user references of a users list, together with the extension data inherited from
 * VCloudExtensible. Reading converts each UserReference into a Reference view, with the client
 * passed along. GetSchemaObject copies AnyAttr, converts the extensions and the references back
 * one by one, and leaves any null array unset.
 */
using System;
using System.Xml.Serialization;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class UsersList : VCloudExtensible
   {
      internal UsersList(UsersListType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (UsersListType) schemaObjectData;
         // A null UserReference array leaves the field as it was, so a list with no users stays
         // null on a new object rather than becoming an empty array.
         if (schemaObject.UserReference != null)
         {
            _userReference = new Reference[schemaObject.UserReference.Length];
            for (int i = 0 ; i < schemaObject.UserReference.Length ; ++i)
            {
               _userReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(
                  schemaObject.UserReference[i], client);
            }
         }
         
         AfterUpdateFromServer();
      }

      public UsersList()
      {
      }

      private Reference[] _userReference;

      /// <summary>
      /// Each reference is written as its own UserReference element, with no wrapper element around
      /// the array.
      /// </summary>
      [XmlElement("UserReference")]
      public Reference[] UserReference
      {
         get {  return _userReference;}
         set { this._userReference = value; }
      }

      internal override Object GetSchemaObject()
      {
         var usersListType = new UsersListType();
         usersListType.AnyAttr = (System.Xml.XmlAttribute[]) this.AnyAttr;
         if(this.VCloudExtension != null)
         {
            usersListType.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; ++i)
            {
               usersListType.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if(UserReference != null)
         {
            usersListType.UserReference = new ReferenceType[UserReference.Length];
            for (int i = 0; i < UserReference.Length; ++i)
            {
               // Each Reference must yield a ReferenceType from GetSchemaObject, or this cast
               // throws.
               usersListType.UserReference[ i ] =  (ReferenceType)UserReference[i].GetSchemaObject();
            }
         }
         
         return usersListType;
      }
   }
}
