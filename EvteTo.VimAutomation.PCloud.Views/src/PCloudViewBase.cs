using EvteTo.VimAutomation.PCloud.Schema;
using System.Linq;

namespace EvteTo.VimAutomation.PCloud.Views
{
   /// <summary>
   /// Common properties of all PCloud View classes.
   /// </summary>
   public abstract class PCloudViewBase
   {
      /// <summary>
      /// Gets the href.
      /// </summary>
      public string Href { get; private set; }

      /// <summary>
      /// Views built only from a listing throw here instead of reloading.
      /// </summary>
      public abstract void UpdateViewData();

      /// <summary>
      /// Initializes a new instance of the <see cref="PCloudViewBase" /> class.
      /// </summary>
      /// <param name="href">The href.</param>
      protected PCloudViewBase(string href)
      {
         // Views using the parameterless constructor keep Href null unless a Populate overload
         // sets it.
         Href = href;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="PCloudViewBase" /> class.
      /// </summary>
      protected PCloudViewBase()
      {
      }

      /// <summary>
      /// Populates the object from schema object.
      /// </summary>
      /// <param name="view">The schema object.</param>
      internal void PopulateFromSchemaObject(EntityType view)
      {
         // Overwrites any href given to the constructor with the schema object's href.
         Href = view.href;
      }

      /// <summary>
      /// Populates the object from schema object.
      /// </summary>
      /// <param name="view">The schema object.</param>
      internal void PopulateFromSchemaObject(ReferenceType view)
      {
         Href = view.href;
      }
   }
}
