/*
 * Creates a severe stale-object exception whose message is the localized template filled with the
 * stale object's name; the object and connection id go to the base unchanged.
 */
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   public class StaleObjectExceptionImpl : StaleObjectException
   {
      public StaleObjectExceptionImpl(string errorId, NamedObjectInterop staleObject, string connectionId)
         : base(
            errorId,
            string.Format(Strings.Cloud_StaleObjectException_Message, staleObject.Name),
            VimExceptionSeverity.ErrorSevere,
            staleObject,
            connectionId)
      {
      }
   }
}
