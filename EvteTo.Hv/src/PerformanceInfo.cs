/*
 * Bundles a timestamp with arrays of overall, per-process and display-protocol performance
 * entries.
 */
namespace EvteTo.Hv {
   public class PerformanceInfo {
      /// <summary>
      /// Timestamp is a non-nullable long with no unit fixed here, and it reads 0 when unset.
      /// </summary>
      protected long _timestamp;
      /// <summary>
      /// The arrays are held by reference and may be null or empty, and nothing ties their lengths
      /// together.
      /// </summary>
      protected PerformanceData[] _overallPerformance;
      protected ProcessPerformanceData[] _processesPerformance;
      protected DisplayProtocolPerformanceData[] _displayProtocolPerformance;
      public long Timestamp { 
         get { return _timestamp; }
         set { _timestamp = value; }
      }
      public PerformanceData[] OverallPerformance { 
         get { return _overallPerformance; }
         set { _overallPerformance = value; }
      }
      public ProcessPerformanceData[] ProcessesPerformance { 
         get { return _processesPerformance; }
         set { _processesPerformance = value; }
      }
      public DisplayProtocolPerformanceData[] DisplayProtocolPerformance { 
         get { return _displayProtocolPerformance; }
         set { _displayProtocolPerformance = value; }
      }
   }
}
