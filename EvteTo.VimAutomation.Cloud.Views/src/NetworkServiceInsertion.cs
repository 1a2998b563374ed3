/*
 * Describes a network service insertion through four strings: name, id, category and category
 * type. PopulateFromSchemaObject copies them from a NetworkServiceInsertionType after the base
 * class reads its data. GetSchemaObject writes them into a new schema object, together with
 * AnyAttr and the converted extensions.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;

   public class NetworkServiceInsertion : VCloudExtensible
   {
      private System.String _name;
      
      private System.String _id;
      
      private System.String _category;
      
      private System.String _categoryType;
      
      internal NetworkServiceInsertion(NetworkServiceInsertionType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      ///<Remarks>
      ///<para>For internal use only.</para>
      ///</Remarks>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         // The base class reads shared data before the cast. A schema object of another type
         // therefore throws at the cast, after the base call has already run.
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NetworkServiceInsertionType) schemaObjectData;

         _name = data.Name;
         _id = data.Id;
         _category = data.Category;
         _categoryType = data.CategoryType;
         AfterUpdateFromServer();
      }     
      
      public NetworkServiceInsertion() { }
      
      public System.String Name
      {
         get { return _name; }
         set { _name = value; }
      }
      
      public System.String Id
      {
         get { return _id; }
         set { _id = value; }
      }
      
      public System.String Category
      {
         get { return _category; }
         set { _category = value; }
      }
      
      public System.String CategoryType
      {
         get { return _categoryType; }
         set { _categoryType = value; }
      }

      /// <summary>
      /// Produces a new NetworkServiceInsertionType on each call. Null strings are written as null,
      /// and the extension array is converted only when present.
      /// </summary>
      internal override object GetSchemaObject()
      {
         var schemaObject = new NetworkServiceInsertionType();
         
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         schemaObject.Name = Name;
         schemaObject.Id = Id;
         schemaObject.Category = Category;
         schemaObject.CategoryType = CategoryType;
         return schemaObject;
      }
   }
}
