using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Server;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using _55 = InventoryService_55;
using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging
{
   /// <summary>
   /// Tag category for the non-CIS tagging API. It can be created fully populated, or with only id,
   /// QS id and name, in which case details load on first access.
   /// </summary>
   internal class TagCategoryImpl : VIObjectImpl, TagCategoryInterop
   {
      #region Static fields

      /// <summary>
      /// This is the category's API type. Used as the VIObject.Type property.
      /// </summary>
      internal const string ApiTypeName = "InventoryServiceCategory";

      #endregion

      #region private fields

      #region immutable members

      private readonly string _qsId;

      #endregion

      #region dynamic members

      private string _description;
      private Cardinality _cardinality;
      private string[] _entityType;
      /// <summary>
      /// Kept only so server-side entity types can be copied between category instances in
      /// Initialize.
      /// </summary>
      private _55.QName[] _entityTypeInternal; //this is *not* exposed through the public API - it is more for mapping purposes.

      #endregion

      #region object state members


      /// <summary>
      /// Initialization status flag.
      /// </summary>
      private bool _initialized;
      #endregion

      #endregion

      /// <summary>
      /// Initializes a new instance of the <see cref="TagCategoryImpl"/> class.
      /// </summary>
      internal TagCategoryImpl(
         string id,
         string qsId,
         string name,
         string description,
         Cardinality cardinality,
         string[] entityType,
         _55.QName[] entityTypeFromServer,
         VIAutomation client)
         : base(id, name, "TagCategory", client)
      {
         _qsId = qsId;
         _description = description;
         _cardinality = cardinality;
         _entityType = entityType;
         _entityTypeInternal = entityTypeFromServer;
         // A fully supplied category never queries the server.
         _initialized = true;
      }


      /// <summary>
      /// Creates the uninitialized category.
      /// </summary>
      /// <param name="id">The id.</param>
      /// <param name="qsId">The Query Service id</param>
      /// <param name="name">The name.</param>
      /// <param name="client">The client.</param>
      internal TagCategoryImpl(
         string id,
         string qsId,
         string name,
         VIAutomation client)
         : base(id, name, "TagCategory", client)
      {
         _qsId = qsId;
         // Description, cardinality and entity types are loaded from the server by Initialize on
         // first property access.
         _initialized = false;
      }


      internal string QsId { get { return _qsId; } }

      public override string ToString()
      {
         return _name;
      }

      /// <summary>
      /// Initializes this instance.
      /// </summary>
      private void Initialize()
      {
         //initialize if necessary
         if (!_initialized)
         {
            // A category deleted on the server throws ManagedObjectNotFound, which is swallowed
            // here. The object then keeps default values and is still marked initialized, so it is
            // never queried again.
            TagCategoryInterop actualCategory = null;
            try
            {
               // Single throws unless the lookup returns exactly one category. Any failure other
               // than ManagedObjectNotFound escapes and leaves the instance uninitialized, so the
               // next property read tries again.
               actualCategory =
                  (
                     VimClient.InventoryService.TaggingService.GetCategoryById(new[] { Id })).Single();
            }
            catch (ManagedObjectNotFound)
            {

            }

            if (actualCategory != null)
            {
               _cardinality = actualCategory.Cardinality;
               _description = actualCategory.Description;
               _entityType = actualCategory.EntityType;
               // The cast assumes this tagging service hands back TagCategoryImpl instances. A
               // different TagCategoryInterop would throw InvalidCastException here.
               _entityTypeInternal = ((TagCategoryImpl)actualCategory).EntityTypeInternal;
            }

            // Set even when the lookup found nothing, so a missing category costs one server call,
            // not one per property read.
            _initialized = true;
         }
      }

      #region public properties

      /// <summary>
      /// Gets the description.
      /// </summary>
      public string Description
      {
         get
         {
            this.Initialize();
            return _description;
         }
      }

      /// <summary>
      /// Gets the cardinality.
      /// </summary>
      public Cardinality Cardinality
      {
         get
         {
            this.Initialize();
            return _cardinality;
         }
      }

      /// <summary>
      /// Gets the entity types.
      /// </summary>
      public string[] EntityType
      {
         get
         {
            this.Initialize();
            return _entityType;
         }
      }

      /// <summary>
      /// This property is *not* exposed through the public API - it is more for mapping purposes.
      /// </summary>
      internal _55.QName[] EntityTypeInternal
      {
         get
         {
            this.Initialize();
            return _entityTypeInternal;
         }
      }

      #endregion
   }
}
