using EvteTo.VimAutomation.Cloud.Types.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   /// <summary>
   /// Invalid-argument error for a uuid. The uuid is inserted into the resource message, used as
   /// the target object and kept for the Uuid property; no inner exception or recommended action is
   /// set.
   /// </summary>
   public class CIVSphereServerNotFoundException : CIException
   {
      private readonly string _uuid;

      public CIVSphereServerNotFoundException(string uuid, string errorId, string connectionId)
         : base(errorId, VimException.ErrorCategory.InvalidArgument,
            string.Format(Strings.Cloud_Types_VSphere_Not_Found, uuid), VimException.VimExceptionSeverity.Severe,
            uuid, null, null, connectionId)
      {
         _uuid = uuid;
      }

      public string Uuid { get { return _uuid; } }
   }
}
