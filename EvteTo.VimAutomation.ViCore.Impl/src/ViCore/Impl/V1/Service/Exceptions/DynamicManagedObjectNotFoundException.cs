using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// The dynamic type manager holds no managed object instance with the given id.
   /// </summary>
   public class DynamicManagedObjectNotFoundException : ViError
   {
      private readonly string _objectId;

      public DynamicManagedObjectNotFoundException(string objectId, string errorId, string message)
         :
            base(errorId, ErrorCategory.ObjectNotFound, message, VimExceptionSeverity.Ordinary, objectId, null, null, null)
      {
         _objectId = objectId;
      }

      /// <summary>
      /// The id of the managed object that was not found.
      /// </summary>
      public string ObjectId
      {
         get { return _objectId; }
      }
   }
}
