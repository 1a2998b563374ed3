using System;
using System.Threading;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
   /// <summary>
   /// Wraps one HttpNfcLease on the server: waits for it to leave Initializing, renews it from a
   /// background thread while a caller transfers data, then completes or aborts it.
   /// </summary>
   internal class NfcLease
   {
      /// <summary>
      /// Volatile because the keep-alive thread reads it in its loop condition while the calling
      /// thread sets Done or Error.
      /// </summary>
      private volatile State _state;
      private DateTime _lastRenewTime;
      private long _totalProgressDataKB;
      private int _totalProgressPercent;
      private readonly VimClient _client;
      private readonly ManagedObjectReference _nfcLeaseReference;
      private long _leaseTotalDiskCapacityInKB;
      private int _leaseTimeout;
      private ManualResetEvent _keepaliveThreadNoLongerNecessary = new ManualResetEvent(false);
      // 1-MB stack size for the keep alive thread
      private const int keepaliveThreadStackSize = 1048576;
      private ManagedObjectReference _entityReference;


      /// <summary>
      /// Member names must match the server's lease state strings, since
      /// WaitForNfcLeaseToInitialize converts them by name.
      /// </summary>
      private enum State
      {
         Initializing,
         Ready,
         Done,
         Error,
      }

      internal NfcLease(VimClient client, ManagedObjectReference nfcLeaseReference)
      {
         _nfcLeaseReference = nfcLeaseReference;
         _client = client;
         _state = State.Initializing;
         _lastRenewTime = DateTime.Now;
      }

      public VimClient Client
      {
         get { return _client; }
      }

      public ManagedObjectReference NfcLeaseReference
      {
         get { return _nfcLeaseReference; }
      }

      public ManagedObjectReference EntityReference
      {
         get { return _entityReference; }
      }

      /// <summary>
      /// Implements the lifecycle of a NfcLease. Stops progress updates on error or completion.
      /// </summary>
      /// <param name="leaseTask">Delegate that holds a task which interacts with the NfcLease.</param>
      internal void RunNfcLeaseTask(NfcLeaseTask leaseTask)
      {
         // The caller has just received the HttpNfcLease from the server. It is in an
         // "initializing" state.  Wait until the lease becomes ready.
         WaitForNfcLeaseToInitialize();
         _lastRenewTime = DateTime.Now;

         // Start the keep alive thread to make sure the lease doesn't time out.
         // The thread loop exits when the lease is no longer ready or the caller has
         // finished transferring all data.
         var keepAliveThread = new Thread(KeepLeaseAlive, keepaliveThreadStackSize);
         // Started only after initialization, because the loop needs _leaseTimeout; while it is
         // still zero the loop condition is false and the thread exits at once.
         keepAliveThread.Start();

         // Delegate the details of transferring data to the caller.
         // Manage cleanup and post processing after the caller finishes.
         try
         {
            leaseTask(this);
            // Runs only when the task returns normally, so Complete and Abort are never both
            // called by this method.
            Complete();
         }
         catch (Exception e)
         {
            // Null is passed as the fault; the original exception is still rethrown below after
            // conversion.
            Abort(null);
            throw Client.ErrorService.ConvertRawServerException("Client20_NfcLease_RunNfcTask_Error", e);
         }
      }

      /// <summary>
      /// Keeps a lease acquired until lease completes or a timeout occurs.
      /// </summary>
      private void KeepLeaseAlive()
      {
         // Exits once the state leaves Ready or a full timeout has passed since the last renewal;
         // in that second case the lease is left to expire rather than renewed late.
         while (_state == State.Ready && DateTime.Now - _lastRenewTime < TimeSpan.FromSeconds(_leaseTimeout))
         {
            // The lease is valid.  Keep it from timing out.
            try
            {
               RenewNfcLease();
            }
            catch (Exception)
            {
               return;
            }
            // Recorded after the call, so an exception from RenewNfcLease ends the thread without
            // updating the time.
            _lastRenewTime = DateTime.Now;
            // Waits 80% of the timeout so renewal comes before expiry, e.g. a 300 s timeout gives
            // 240 s. Set() ends the wait early so the loop can see Done or Error.
            _keepaliveThreadNoLongerNecessary.WaitOne((int) (_leaseTimeout * 0.8) * 1000);
         }
      }

      /// <summary>
      /// Accumulates transferred kilobytes into a percentage that the keep-alive thread sends with
      /// each renewal.
      /// </summary>
      internal void ReportDataProgress(long transferredDataKB)
      {
         // Progress will sometime not be reported by the client until after the content has been transferred to the server, particularly
         // with files containing holes.  We calculate progress percent first internally in order to prevent the lease monitor from timing
         // out during this delay.
         _totalProgressDataKB += transferredDataKB;
         // Clamped so reports beyond the disk capacity cannot push the percentage past 100.
         _totalProgressDataKB = Math.Min(_totalProgressDataKB, _leaseTotalDiskCapacityInKB);

         // E.g. 512000 KB of a 1024000 KB capacity gives 50. The float cast keeps the multiply
         // from overflowing long on large totals.
         int totalProgressPercent = (int) ((float) _totalProgressDataKB*100/_leaseTotalDiskCapacityInKB);
         totalProgressPercent = Math.Max(_totalProgressPercent, totalProgressPercent); // Ensure progress percent is monotonically increasing
         // 100 is left for the server to set when the lease is completed.
         totalProgressPercent = Math.Min(99, totalProgressPercent); // Make sure progress percent isn't reported as 100% until the Lease has been completed.

         _totalProgressPercent = totalProgressPercent;
      }

      internal float PercentComplete
      {
         get { return _totalProgressPercent; }
      }

      #region Termination

      /// <summary>
      /// Release the NFC lease and terminate the Transfer Data task. 
      /// </summary>
      internal void Abort(LocalizedMethodFault fault)
      {
         try
         {
            AbortNfcLease(fault);
         }
         finally
         {
            // Set in finally so the state is Error even when the abort call throws; in that case
            // the event below is not set and the keep-alive thread runs until its next wake-up.
            _state = State.Error;
         }

         // Notify the keep lease alive thread that it should exit since the lease is aborted.
         _keepaliveThreadNoLongerNecessary.Set();
      }

      /// <summary>
      /// Completes the NFC lease. Causes the Transfer Data task to complete.
      /// </summary>
      internal void Complete()
      {
         CompleteNfcLease();
         // Not reached if CompleteNfcLease throws; RunNfcLeaseTask then calls Abort, which sets
         // Error.
         _state = State.Done;

         // Notify the keep lease alive thread that it should exit since the lease is completed.
         _keepaliveThreadNoLongerNecessary.Set();
      }

      /// <summary>
      /// Waits until the NFC lease is no longer initializing.
      /// </summary>
      private void WaitForNfcLeaseToInitialize()
      {
         try
         {
            while (_state == State.Initializing)
            {
               // Polls with no delay between requests until the server reports a state other than
               // initializing.
               ObjectContent[] leasePropsList = Client.MoService.GetMoPropertyList(NfcLeaseReference, "HttpNfcLease",
                                                                                   new[]
                                                                                      {
                                                                                         "error",
                                                                                         "info",
                                                                                         "initializeProgress",
                                                                                         "state",
                                                                                      });

               var stateProp = Array.Find(leasePropsList[0].PropSet, prop => (prop.Name == "state")).Val;
               String stateString;
               // The state can come back as raw XML nodes instead of a string; the second node
               // holds the value.
               if (stateProp is System.Xml.XmlNode[])
               {
                  stateString = ((System.Xml.XmlNode[]) stateProp)[1].Value;
               }
               else
               {
                  stateString = stateProp.ToString();
               }
               _state = CommonUtil.ConvertEnumNameBased<State>(stateString);
               // Wakes any waiter on the event, since in these states no keep-alive is needed.
               if (_state == State.Done || _state == State.Error)
               {
                  _keepaliveThreadNoLongerNecessary.Set();
               }
               if (_state == State.Error)
               {
                  var faultProp = Array.Find(leasePropsList[0].PropSet, prop => (prop.Name == "error")).Val;
                  var error = (LocalizedMethodFault) faultProp;
                  // This is raised inside the try, so the catch below converts it again.
                  throw Client.ErrorService.CreateException("Client20_NfcLease_WaitForNfcLeaseToInitialize_Error", VimException.ErrorCategory.Internal, error);
               }
            }

            // Read again after the loop so the info belongs to the ready lease; the timeout and
            // capacity are used by the keep-alive loop and the progress percentage.
            HttpNfcLeaseInfo leaseInfo = (HttpNfcLeaseInfo) Client.MoService.GetMoPropertyList(_nfcLeaseReference, "HttpNfcLease", new[] {"info"})[0].PropSet[0].Val;
            _entityReference = leaseInfo.Entity;
            _leaseTimeout = leaseInfo.LeaseTimeout;
            _leaseTotalDiskCapacityInKB = leaseInfo.TotalDiskCapacityInKB;
         }
         catch (Exception e)
         {
            throw Client.ErrorService.ConvertRawServerException("Client20_NfcLease_WaitForNfcLeaseToInitialize_Error", e);
         }
      }

      private void RenewNfcLease()
      {
         try
         {
            var lease = new HttpNfcLease(_client.ConnectivityService.ViNetClient, NfcLeaseReference);
            // Sending progress is also what renews the lease on the server.
            lease.HttpNfcLeaseProgress(_totalProgressPercent);
         }
         catch (Exception e)
         {
            throw Client.ErrorService.ConvertRawServerException("Client20_NfcLease_RenewNfcLease_Error",e);
         }
      }

      private void AbortNfcLease(LocalizedMethodFault fault)
      {
         try
         {
            var lease = new HttpNfcLease(_client.ConnectivityService.ViNetClient, NfcLeaseReference);
            lease.HttpNfcLeaseAbort(fault);
         }
         catch (Exception e)
         {
            throw Client.ErrorService.ConvertRawServerException("Client20_NfcLease_AbortNfcLease_Error", e);
         }
      }

      private void CompleteNfcLease()
      {
         try
         {
            var lease = new HttpNfcLease(_client.ConnectivityService.ViNetClient, NfcLeaseReference);
            lease.HttpNfcLeaseComplete();
         }
         catch (Exception e)
         {
            throw Client.ErrorService.ConvertRawServerException("Client20_NfcLease_CompleteNfcLease_Error", e);
         }
      }

      #endregion
   }
}
