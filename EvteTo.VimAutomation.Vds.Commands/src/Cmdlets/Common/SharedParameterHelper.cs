using EvteTo.VimAutomation.ViCore.Interop.V1;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Common
{
   /// <summary>
   /// Checks shared by the cmdlets that take objects from several parameters.
   /// </summary>
   public static class SharedParameterHelper
   {
      /// <summary>
      /// Throws when the object was read from another server than the one of client.
      /// </summary>
      public static void AssertSameClient(VIObjectCoreInterop obj, VIAutomation client)
      {
         AssertSameClient(obj, obj.Uid, client);
      }

      /// <summary>
      /// Throws when the object was read from another server than the one of client; name identifies the
      /// object in the message.
      /// </summary>
      public static void AssertSameClient(VIObjectCoreInterop obj, string name, VIAutomation client)
      {
         VIAutomation objectClient = obj.GetClient();
         if (objectClient == null || client == null || objectClient.ConnectionId != client.ConnectionId)
         {
            throw ExceptionHelper.NewInvalidArgument("Vds_SharedParameterHelper_AssertSameClient_DifferentServer", name, name);
         }
      }
   }
}
