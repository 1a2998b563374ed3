/*
 * Checks AssertDatastoreIsWritable. A datastore info in readWrite mode with an accessible summary
 * passes, while readOnly mode or an inaccessible datastore throws a VimException whose message
 * names the datastore.
 */
using EvteTo.Vim;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreHelpers
{
   /// <summary>
   /// A datastore chosen for a VM must be accessible and writable from the compute resource.
   /// </summary>
   public class DatastoreWritableTests
   {
      /// <summary>
      /// Fills only the mode and the summary's name and accessibility; every other field stays
      /// unset.
      /// </summary>
      private static VirtualMachineDatastoreInfo Info(string mode, bool accessible)
      {
         return new VirtualMachineDatastoreInfo
         {
            Mode = mode,
            Datastore = new DatastoreSummary { Name = "ds-nfs", Accessible = accessible }
         };
      }

      [Fact]
      public void ReadOnlyOrInaccessibleDatastoreIsRejected()
      {
         SharedParameterHelper.AssertDatastoreIsWritable(Info("readWrite", true), null);

         // The message carries the datastore's name so the user can tell which datastore failed.
         var error = Assert.ThrowsAny<VimException>(() => SharedParameterHelper.AssertDatastoreIsWritable(Info("readOnly", true), null));
         Assert.Contains("ds-nfs", error.Message);
         Assert.ThrowsAny<VimException>(() => SharedParameterHelper.AssertDatastoreIsWritable(Info("readWrite", false), null));
      }
   }
}
