using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Server;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging
{
   /// <summary>
   /// Tag for the non-CIS tagging API. All fields are set in the constructor, so unlike the
   /// category it never loads lazily.
   /// </summary>
   internal class TagImpl : VIObjectImpl, TagInterop
   {
      #region Static fields

      /// <summary>
      /// This is the tag's API type. Used as the VIObject.Type property.
      /// </summary>
      internal const string ApiTypeName = "InventoryServiceTag";

      #endregion

      #region private fields

      #region immutable members
      /// <summary>
      /// The Query Service id.
      /// </summary>
      private readonly string _qsId;


      /// <summary>
      /// This may be an uninitialized TagCategoryImpl. Reading its details rather than its name can
      /// trigger a server call.
      /// </summary>
      private readonly TagCategory _category;
      private readonly string _description;
      #endregion

      #endregion

      /// <summary>
      /// Initializes a new instance of the <see cref="TagImpl"/> class.
      /// </summary>
      /// <param name="id">The id (mo id).</param>
      /// <param name="qsId">The Query Service id</param>
      /// <param name="name">The name.</param>
      /// <param name="description">The description.</param>
      /// <param name="category">The category.</param>
      /// <param name="client">The client.</param>
      internal TagImpl(
         string id,
         string qsId,
         string name,
         string description,
         TagCategory category,
         VIAutomation client)
         : base(id, name, "Tag", client)
      {
         _qsId = qsId;
         _category = category;
         _description = description;
      }

      /// <summary>
      /// Gets the Query Service id.
      /// </summary>
      internal string QsId { get { return _qsId; } }

      #region public properties

      /// <summary>
      /// Gets the category.
      /// </summary>
      public TagCategory Category
      {
         get { return _category; }
      }

      /// <summary>
      /// Gets the description.
      /// </summary>
      public string Description
      {
         get { return _description; } 
      }

      #endregion

      public override string ToString()
      {
         // Formats as category/tag, e.g. "Region/East". Only the category name is used, so
         // ToString never triggers lazy loading of the category.
         return string.Format("{0}/{1}", _category, _name);
      }
   }
}
