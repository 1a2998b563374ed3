// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class PerformanceManager : ViewBase
   {
      /// <summary>
      /// Hands client and moRef to the base view; MoRef then fills _this in each request below.
      /// </summary>
      public PerformanceManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// None of the methods in this class reads or refreshes these properties, so after an
      /// interval change they keep whatever was last loaded into the view.
      /// </summary>
      public PerformanceDescription Description { get; set; }

      public PerfInterval[] HistoricalInterval { get; set; }

      public PerfCounterInfo[] PerfCounter { get; set; }

      /// <summary>
      /// Takes a whole PerfInterval as intervalId, whereas RemovePerfInterval identifies an
      /// interval by an int samplePeriod only.
      /// </summary>
      public void CreatePerfInterval(PerfInterval intervalId)
      {
         var requestType = new CreatePerfIntervalRequestType();
         requestType._this = MoRef;
         requestType.intervalId = intervalId;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// beginTime, endTime and intervalId are nullable, and a null is copied into the request
      /// unchanged rather than replaced with a default.
      /// </summary>
      public PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference entity, DateTime? beginTime, DateTime? endTime, int? intervalId)
      {
         var requestType = new QueryAvailablePerfMetricRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         requestType.beginTime = beginTime;
         requestType.endTime = endTime;
         requestType.intervalId = intervalId;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Sends the whole querySpec array in a single request and returns the result array from that
      /// same call.
      /// </summary>
      public PerfEntityMetricBase[] QueryPerf(PerfQuerySpec[] querySpec)
      {
         var requestType = new QueryPerfRequestType();
         requestType._this = MoRef;
         requestType.querySpec = querySpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The counterId array is forwarded as is, with no removal of duplicates and no check for
      /// null or empty.
      /// </summary>
      public PerfCounterInfo[] QueryPerfCounter(int[] counterId)
      {
         var requestType = new QueryPerfCounterRequestType();
         requestType._this = MoRef;
         requestType.counterId = counterId;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public PerfProviderSummary QueryPerfProviderSummary(ManagedObjectReference entity)
      {
         var requestType = new QueryPerfProviderSummaryRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Identifies the interval by its int samplePeriod alone, not by a PerfInterval object.
      /// </summary>
      public void RemovePerfInterval(int samplePeriod)
      {
         var requestType = new RemovePerfIntervalRequestType();
         requestType._this = MoRef;
         requestType.samplePeriod = samplePeriod;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns nothing, so HistoricalInterval on this view stays as last loaded until the view is
      /// refreshed.
      /// </summary>
      public void UpdatePerfInterval(PerfInterval interval)
      {
         var requestType = new UpdatePerfIntervalRequestType();
         requestType._this = MoRef;
         requestType.interval = interval;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
