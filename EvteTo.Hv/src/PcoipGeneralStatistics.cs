/*
 * General Pcoip counters: duration in seconds, bytes and packets in each direction, and lost
 * packets for Rx and Tx.
 */
using System;

namespace EvteTo.Hv {
   public class PcoipGeneralStatistics {
      /// <summary>
      /// Each field is Nullable&lt;long&gt; and starts null. A caller computing a rate, such as
      /// BytesSent divided by DurationSeconds, must handle a null on either side and a zero
      /// duration.
      /// </summary>
      protected Nullable<long> _durationSeconds;
      protected Nullable<long> _bytesReceived;
      protected Nullable<long> _bytesSent;
      protected Nullable<long> _packetsReceived;
      protected Nullable<long> _packetsSent;
      /// <summary>
      /// Lost-packet counts are stored separately from the packet totals, and no invariant here
      /// keeps RxPacketsLost at or below PacketsReceived.
      /// </summary>
      protected Nullable<long> _rxPacketsLost;
      protected Nullable<long> _txPacketsLost;
      public Nullable<long> DurationSeconds { 
         get { return _durationSeconds; }
         set { _durationSeconds = value; }
      }
      public Nullable<long> BytesReceived { 
         get { return _bytesReceived; }
         set { _bytesReceived = value; }
      }
      public Nullable<long> BytesSent { 
         get { return _bytesSent; }
         set { _bytesSent = value; }
      }
      public Nullable<long> PacketsReceived { 
         get { return _packetsReceived; }
         set { _packetsReceived = value; }
      }
      public Nullable<long> PacketsSent { 
         get { return _packetsSent; }
         set { _packetsSent = value; }
      }
      public Nullable<long> RxPacketsLost { 
         get { return _rxPacketsLost; }
         set { _rxPacketsLost = value; }
      }
      public Nullable<long> TxPacketsLost { 
         get { return _txPacketsLost; }
         set { _txPacketsLost = value; }
      }
   }
}
