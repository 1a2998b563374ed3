using System;
using vCloudErrors = EvteTo.VimAutomation.Cloud.Schema.Error;

namespace EvteTo.VimAutomation.Cloud.Views.Exceptions
{
   /// <summary>
   /// Exception for failed attempt to refresh links of entity.
   /// </summary>
   public class EntityLinksNotFoundException : CloudException
   {
      /// <summary>
      /// Thrown when the links of an entity cannot be fetched at the requested view level.
      /// </summary>
      private readonly string _id;
      private readonly CIViewLevel _viewLevel;

      /// <summary>
      /// Id of the entity for which <see cref="ViewLevel"/> was requested.
      /// </summary>
      public string Id
      {
         get { return this._id; }
      }

      /// <summary>
      /// <see cref="CIViewLevel"/> of the entity for which links were requested.
      /// </summary>
      public CIViewLevel ViewLevel
      {
         get { return this._viewLevel; }
      }

      /// <summary>
      /// Creates new instance with detailed message and inner <see cref="CloudException"/>.
      /// </summary>
      /// <param name="id">Id of the object which links could not be retrieved.</param>
      /// <param name="viewLevel">The view level requested for links.</param>
      /// <param name="inner">Inner <see cref="CloudException"/> resulting this exception to be thrown.</param>
      public EntityLinksNotFoundException(string id, CIViewLevel viewLevel, CloudException inner)
         : base(
               String.Format(Resources.Strings.Views_EntityLinksNotFoundException_Msg, id, viewLevel),
               inner == null ? null : inner.Error,
               inner)
      {
         // Kept for callers that need to retry or report which entity and depth failed.
         _id = id;
         _viewLevel = viewLevel;
      }
   }
}
