/*
 * Network-level Pcoip readings: round-trip latency, Rx bandwidth and its peak, Tx bandwidth with
 * active and configured limits, and packet loss in each direction.
 */
using System;

namespace EvteTo.Hv {
   public class PcoipNetworkStatistics {
      /// <summary>
      /// All values are nullable longs that default to null, and this class fixes no units for
      /// them.
      /// </summary>
      protected Nullable<long> _roundTripLatency;
      protected Nullable<long> _rxBandwidth;
      /// <summary>
      /// RxBandwidthPeak is stored rather than computed from RxBandwidth, so the two can disagree.
      /// </summary>
      protected Nullable<long> _rxBandwidthPeak;
      protected Nullable<long> _rxPacketLoss;
      protected Nullable<long> _txBandwidth;
      /// <summary>
      /// TxBandwidthActiveLimit and TxBandwidthLimit are separate fields, and no rule here keeps
      /// the active one at or below the other.
      /// </summary>
      protected Nullable<long> _txBandwidthActiveLimit;
      protected Nullable<long> _txBandwidthLimit;
      protected Nullable<long> _txPacketLoss;
      public Nullable<long> RoundTripLatency { 
         get { return _roundTripLatency; }
         set { _roundTripLatency = value; }
      }
      public Nullable<long> RxBandwidth { 
         get { return _rxBandwidth; }
         set { _rxBandwidth = value; }
      }
      public Nullable<long> RxBandwidthPeak { 
         get { return _rxBandwidthPeak; }
         set { _rxBandwidthPeak = value; }
      }
      public Nullable<long> RxPacketLoss { 
         get { return _rxPacketLoss; }
         set { _rxPacketLoss = value; }
      }
      public Nullable<long> TxBandwidth { 
         get { return _txBandwidth; }
         set { _txBandwidth = value; }
      }
      public Nullable<long> TxBandwidthActiveLimit { 
         get { return _txBandwidthActiveLimit; }
         set { _txBandwidthActiveLimit = value; }
      }
      public Nullable<long> TxBandwidthLimit { 
         get { return _txBandwidthLimit; }
         set { _txBandwidthLimit = value; }
      }
      public Nullable<long> TxPacketLoss { 
         get { return _txPacketLoss; }
         set { _txPacketLoss = value; }
      }
   }
}
