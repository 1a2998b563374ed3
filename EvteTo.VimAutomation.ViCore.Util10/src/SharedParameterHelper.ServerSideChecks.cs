using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   public static partial class SharedParameterHelper
   {
      /// <summary>
      /// Fails when the datastore, as seen from the compute resource of
      /// <paramref name="datastoreInfo"/>, is not accessible or is mounted read-only.
      /// </summary>
      public static void AssertDatastoreIsWritable(EvteTo.Vim.VirtualMachineDatastoreInfo datastoreInfo, VIAutomation client)
      {
         if (datastoreInfo == null)
            return;

         var summary = datastoreInfo.Datastore;
         string name = summary == null ? null : summary.Name;
         bool accessible = summary == null || summary.Accessible;
         bool readOnly = String.Equals(datastoreInfo.Mode, "readOnly", StringComparison.OrdinalIgnoreCase);

         if (!accessible || readOnly)
         {
            throw new InvalidArgument("ViCore_SharedParameterHelper_DatastoreNotWritable", ErrorCategory.InvalidArgument,
               String.Format("The datastore '{0}' is not writable from the selected host.", name),
               VimExceptionSeverity.Error, name, null, null, client == null ? null : client.ConnectionId, null, null, "Datastore");
         }
      }

      /// <summary>
      /// Fails, with the server's "not found" error, when the object no longer exists on its
      /// server (for example it was removed after it was read).
      /// </summary>
      public static void AssertObjectExistsServerSide(VIObjectInterop obj)
      {
         if (obj == null)
            return;

         obj.GetClient().MoService.GetViNetView<EvteTo.Vim.ViewBase>(obj.Id, new[] { "name" });
      }
   }
}
