using System;
using vCloudErrors = EvteTo.VimAutomation.Cloud.Schema.Error;

namespace EvteTo.VimAutomation.Cloud.Views.Exceptions
{
   /// <summary>
   /// Exception for failed attempt to refresh view level of specific id.
   /// </summary>
   public class ViewLevelNotFoundException : CloudException
   {
      /// <summary>
      /// Thrown when the requested view level is unavailable for an id.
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
      /// <see cref="CIViewLevel"/> which was not found for the requested <see cref="Id"/>.
      /// </summary>
      public CIViewLevel ViewLevel
      {
         get { return this._viewLevel; }
      }

      /// <summary>
      /// Creates new instance with detailed message and inner <see cref="CloudException"/>.
      /// </summary>
      /// <param name="id">Id of the entity which could not be retrieved.</param>
      /// <param name="viewLevel">The view level that was requested.</param>
      /// <param name="inner">Inner <see cref="CloudException"/> resulting this exception to be thrown.</param>
      public ViewLevelNotFoundException(string id, CIViewLevel viewLevel, CloudException inner)
         : base(
               String.Format(Resources.Strings.Views_ViewLevelNotFoundException_Msg, id, viewLevel),
               inner == null ? null : inner.Error,
               inner)
      {
         // Exposed so callers can tell which view level was refused for which id.
         _id = id;
         _viewLevel = viewLevel;
      }
   }
}
