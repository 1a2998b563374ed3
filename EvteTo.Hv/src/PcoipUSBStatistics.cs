/*
 * USB counters under the Pcoip name: bytes received and sent, and Rx and Tx bandwidth.
 */
using System;

namespace EvteTo.Hv {
   public class PcoipUSBStatistics {
      /// <summary>
      /// Each is Nullable&lt;long&gt; and null by default, so an absent reading stays distinct from
      /// 0.
      /// </summary>
      protected Nullable<long> _bytesReceived;
      protected Nullable<long> _bytesSent;
      protected Nullable<long> _rxBandwidth;
      protected Nullable<long> _txBandwidth;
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
   }
}
