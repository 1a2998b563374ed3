/*
 * Holds the parameters for recomposing a vApp: VMs to create, references to VMs to delete and VMs
 * to reconfigure, added to everything inherited from ComposeVAppParams. Server data enters through
 * the internal constructor, which runs PopulateFromSchemaObject. That method fills the base fields
 * first and then converts the three arrays element by element into views. GetSchemaObject works
 * the other way, building a new RecomposeVAppParamsType from the current property values for
 * sending. Objects made with the public constructor start with all three arrays null until a
 * caller sets them.
 */
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;
using System.ComponentModel;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class RecomposeVAppParams : ComposeVAppParams
   {
      #region Fields

      /// <summary>
      /// Null until a caller sets it or a schema object that carries CreateItem populates it.
      /// </summary>
      private Vm[]                                    _createItem       ;
      private Reference[]                             _deleteItem       ;
      private Vm[]                                    _reconfigureItem  ;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal RecomposeVAppParams(
         RecomposeVAppParamsType schemaObject,
         CloudClient             client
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
         // Base fields are populated first, so the inherited state is in place before the derived
         // arrays are converted.
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         // The cast throws InvalidCastException if the caller passes any other schema type.
         var schemaObject = (RecomposeVAppParamsType)schemaObjectData;

         // A null schema array leaves the field untouched, so a value set earlier survives. A
         // non-null but empty schema array produces an empty view array.
         if( schemaObject.CreateItem != null )
         {
            _createItem = new Vm[schemaObject.CreateItem.Length];
            for( int i = 0; i < schemaObject.CreateItem.Length; i++ )
            {
               // Each schema element is converted separately through ConvertFromSchemaObject, so
               // the view array keeps the same length and order as the schema array. For three
               // schema VMs, indexes 0 to 2 map one to one.
               _createItem[i] = SchemaConvertable.ConvertFromSchemaObject<Vm>(
                  schemaObject.CreateItem[i],
                  client
                  );
            }
         }

         if( schemaObject.DeleteItem != null )
         {
            _deleteItem = new Reference[schemaObject.DeleteItem.Length];
            for( int i = 0; i < schemaObject.DeleteItem.Length; i++ )
            {
               _deleteItem[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(
                  schemaObject.DeleteItem[i],
                  client
                  );
            }
         }

         if( schemaObject.ReconfigureItem != null )
         {
            _reconfigureItem = new Vm[schemaObject.ReconfigureItem.Length];
            for( int i = 0; i < schemaObject.ReconfigureItem.Length; i++ )
            {
               _reconfigureItem[i] = SchemaConvertable.ConvertFromSchemaObject<Vm>(
                  schemaObject.ReconfigureItem[i],
                  client
                  );
            }
         }

         // Called only after the base and derived fields have all been assigned.
         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      /// <summary>
      /// Lets callers build a request by hand; no schema object is read, so every field keeps its
      /// default.
      /// </summary>
      public RecomposeVAppParams()
      {
      }

      #endregion

      #region PublicProperties
      /// <summary>
      /// Virtual machines to be added to the vApp.
      /// </summary>
      public Vm[] CreateItem
      {
         get
         {
            return _createItem;
         }
         set
         {
            _createItem = value;
         }
      }

      /// <summary>
      /// Virtual machines to be removed from the vApp.
      /// </summary>
      public Reference[] DeleteItem
      {
         get
         {
            return _deleteItem;
         }
         set
         {
            _deleteItem = value;
         }
      }

      /// <summary>
      /// Virtual machines to be updated in the vApp.
      /// </summary>
      public Vm[] ReconfigureItem
      {
         get
         {
            return _reconfigureItem;
         }
         set
         {
            _reconfigureItem = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         RecomposeVAppParamsType recomposeVAppParams = new RecomposeVAppParamsType();
         // Each nullable flag becomes a value plus a Specified marker. With PowerOn = true,
         // powerOn is true and powerOnSpecified is true. With PowerOn null, only powerOnSpecified
         // is set (to false), and powerOn keeps its default.
         if( PowerOn != null )
         {
            recomposeVAppParams.powerOn = PowerOn.Value;
            recomposeVAppParams.powerOnSpecified = true;
         }
         else
         {
             recomposeVAppParams.powerOnSpecified = false;
         }

         if( LinkedClone != null )
         {
            recomposeVAppParams.linkedClone = LinkedClone.Value;
            recomposeVAppParams.linkedCloneSpecified = true;
         }
         else
         {
             recomposeVAppParams.linkedCloneSpecified = false;
         }

         recomposeVAppParams.name = Name;

         if( Deploy != null )
         {
            recomposeVAppParams.deploy = Deploy.Value;
            recomposeVAppParams.deploySpecified = true;
         }
         else
         {
             recomposeVAppParams.deploySpecified = false;
         }

         recomposeVAppParams.AnyAttr = AnyAttr;
         if( VCloudExtension != null )
         {
            recomposeVAppParams.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for( int i = 0; i < VCloudExtension.Length; i++ )
            {
               // Every element must be non-null, because its GetSchemaObject is called directly.
               // The cast assumes each view returns the matching schema type.
               recomposeVAppParams.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }

         recomposeVAppParams.Description = Description;

         if( VAppParent != null )
         {
            recomposeVAppParams.VAppParent = (ReferenceType)VAppParent.GetSchemaObject();
         }

         if( InstantiationParams != null )
         {
            recomposeVAppParams.InstantiationParams = (InstantiationParamsType)InstantiationParams.GetSchemaObject();
         }

         if( SourcedItem != null )
         {
            recomposeVAppParams.SourcedItem = new SourcedCompositionItemParamType[SourcedItem.Length];
            for( int i = 0; i < SourcedItem.Length; i++ )
            {
               recomposeVAppParams.SourcedItem[i] = (SourcedCompositionItemParamType)SourcedItem[i].GetSchemaObject();
            }
         }

         if( AllEULAsAccepted != null )
         {
            recomposeVAppParams.AllEULAsAccepted = AllEULAsAccepted.Value;
            recomposeVAppParams.AllEULAsAcceptedSpecified = true;
         }
         else
         {
             recomposeVAppParams.AllEULAsAcceptedSpecified = false;
         }

         // A null view array leaves the schema array null, while an empty one gives an empty
         // schema array, so the two cases stay distinct in the result.
         if( CreateItem != null )
         {
             recomposeVAppParams.CreateItem = new VmType[CreateItem.Length];
            for( int i = 0; i < CreateItem.Length; i++ )
            {
                recomposeVAppParams.CreateItem[i] = (VmType)CreateItem[i].GetSchemaObject();
            }
         }

         if( DeleteItem != null )
         {
             recomposeVAppParams.DeleteItem = new ReferenceType[DeleteItem.Length];
            for( int i = 0; i < DeleteItem.Length; i++ )
            {
                recomposeVAppParams.DeleteItem[i] = (ReferenceType)DeleteItem[i].GetSchemaObject();
            }
         }

         if( ReconfigureItem != null )
         {
             recomposeVAppParams.ReconfigureItem = new VmType[ReconfigureItem.Length];
            for( int i = 0; i < ReconfigureItem.Length; i++ )
            {
                recomposeVAppParams.ReconfigureItem[i] = (VmType)ReconfigureItem[i].GetSchemaObject();
            }
         }

         return recomposeVAppParams;
      }
   }

}
