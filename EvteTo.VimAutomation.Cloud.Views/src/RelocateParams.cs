/*
 * Holds the target datastore of a relocate request as a Reference view. PopulateFromSchemaObject
 * converts the schema datastore into a Reference after the base is filled. GetSchemaObject turns
 * it back into a ReferenceType inside a new RelocateParamsType.
 */
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class RelocateParams : SchemaConvertable
   {
      #region Fields

      private Reference                               _datastore        ;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal RelocateParams(
         RelocateParamsType  schemaObject,
         CloudClient     client
         )
         : base(
            schemaObject,
            client
         )
      {
         PopulateFromSchemaObject(
            schemaObject,
            client
            );
      }

      /// <summary>
      /// populates this view from raw xml
      /// </summary>
      /// <param name="SchemaObjectData">raw xml object</param>
      internal override void PopulateFromSchemaObject(
         object          schemaObjectData,
         CloudClient     client
         )
      {
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         var schemaObject = (RelocateParamsType)schemaObjectData;

         // Assigned on every populate, replacing any earlier datastore with whatever the
         // conversion returns.
         _datastore              = SchemaConvertable.ConvertFromSchemaObject<Reference>(
            schemaObject.Datastore,
            client
            );
         

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      public RelocateParams()
      {
      }

      #endregion

      #region PublicProperties
      /// <summary>
      /// The target datastore
      /// </summary>
      public Reference Datastore
      {
         get
         {
            return _datastore;
         }
         set
         {
            _datastore = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         var relocateParams = new RelocateParamsType();

         // With Datastore null, the schema Datastore stays null. For a plain Reference, its
         // GetSchemaObject supplies the id, name, type, href, attributes and extensions.
         if( Datastore != null )
         {
            relocateParams.Datastore = (ReferenceType)Datastore.GetSchemaObject();
         }

         return relocateParams;
      }
   }

}
