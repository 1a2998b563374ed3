using System;
using vCloudErrors = EvteTo.VimAutomation.Cloud.Schema.Error;

namespace EvteTo.VimAutomation.Cloud.Views.Exceptions
{
   /// <summary>
   /// An exception for the error occurred when requested entity cannot be retrieved.
   /// </summary>
   public class EntityNotFoundException : CloudException
   {
      /// <summary>
      /// Thrown when an entity cannot be retrieved by id.
      /// </summary>
      private String _id;

      /// <summary>
      /// The id of the entity which was requested.
      /// </summary>
      public String Id { get { return this._id; } }

      /// <summary>
      /// Creates new instance with detailed message and inner <see cref="CloudException"/>.
      /// </summary>
      /// <param name="id">The id of the entity which could not be retrieved.</param>
      /// <param name="inner">Inner <see cref="CloudException"/> resulting this exception to be thrown.</param>
      public EntityNotFoundException(String id, CloudException inner)
         : base(
               String.Format(Resources.Strings.Views_EntityNotFoundException_Msg, id),
               inner == null ? null : inner.Error,
               inner)
      {
         _id = id;
      }
   }
}
