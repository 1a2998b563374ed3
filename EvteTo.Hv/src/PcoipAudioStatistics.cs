/*
 * Audio counters under the Pcoip name: bytes received and sent, Rx and Tx bandwidth, and a Tx
 * bandwidth limit.
 */
using System;

namespace EvteTo.Hv {
   public class PcoipAudioStatistics {
      /// <summary>
      /// Every counter is Nullable&lt;long&gt;, so null marks a value that was not supplied and
      /// stays distinct from a reported 0. Nothing here relates TxBandwidth to TxBandwidthLimit.
      /// </summary>
      protected Nullable<long> _bytesReceived;
      protected Nullable<long> _bytesSent;
      protected Nullable<long> _rxBandwidth;
      protected Nullable<long> _txBandwidth;
      protected Nullable<long> _txBandwidthLimit;
      public Nullable<long> BytesReceived { 
         get { return _bytesReceived; }
         set { _bytesReceived = value; }
      }
      public Nullable<long> BytesSent { 
         get { return _bytesSent; }
         set { _bytesSent = value; }
      }
      public Nullable<long> RxBandwidth { 
         get { return _rxBandwidth; }
         set { _rxBandwidth = value; }
      }
      public Nullable<long> TxBandwidth { 
         get { return _txBandwidth; }
         set { _txBandwidth = value; }
      }
      public Nullable<long> TxBandwidthLimit { 
         get { return _txBandwidthLimit; }
         set { _txBandwidthLimit = value; }
      }
   }
}
