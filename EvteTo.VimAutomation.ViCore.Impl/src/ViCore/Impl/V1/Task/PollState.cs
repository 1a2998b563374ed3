/*
 * Holds the server-side state of a task poll: a filter reference, a last-checked version string
 * and a list of expired task ids. Dispose destroys the filter through the client's QueryService,
 * and the finalizer calls Dispose.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   using System;
   using ManagedObjectReference = EvteTo.Vim.ManagedObjectReference;

   internal class PollState : IDisposable
   {
      private readonly VimClient _client;

      public ManagedObjectReference PollFilterRef;

      public string PollLastCheckVersion;
      
      public string[] ExpiredTaskUidList;

      public PollState(VimClient client)
      {
         _client = client;
      }

      ~PollState()
      {
         try
         {
            Dispose();
         }
         catch (Exception)
         {
            // Safe to ignore as this is the destructor
         }
      }

      public void Dispose()
      {
         if (PollFilterRef != null)
         {
            _client.QueryService.DestroyFilter(PollFilterRef);
            // Clearing the reference makes a second Dispose, such as the one from the finalizer,
            // skip the server call.
            PollFilterRef = null;
         }
      }
   }
}
