/*
 * Imaging counters under the Pcoip name, all held as nullable longs. They cover bytes and
 * bandwidth in each direction, plus frame, quality, capability, megapixel, frame-tap, negative
 * acknowledgement and offload values.
 */
using System;

namespace EvteTo.Hv {
   public class PcoipImagingStatistics {
      /// <summary>
      /// Null on any field means no value was supplied, while 0 is a real reading, so keep the two
      /// apart when summing or averaging across samples.
      /// </summary>
      protected Nullable<long> _bytesReceived;
      protected Nullable<long> _bytesSent;
      protected Nullable<long> _rxBandwidth;
      protected Nullable<long> _txBandwidth;
      /// <summary>
      /// EncodedFrames, SvgaDevTapFrames and NegativeAcknowledgements are independent counts, and
      /// nothing here derives one from another.
      /// </summary>
      protected Nullable<long> _encodedFrames;
      /// <summary>
      /// ActiveMinimumQuality and DecoderCapability are held as plain numbers with no range check,
      /// so any long, including a negative one, is accepted.
      /// </summary>
      protected Nullable<long> _activeMinimumQuality;
      protected Nullable<long> _decoderCapability;
      protected Nullable<long> _megapixel;
      protected Nullable<long> _svgaDevTapFrames;
      protected Nullable<long> _negativeAcknowledgements;
      /// <summary>
      /// Apex2800Offload is stored like the other counters, as a nullable long returned exactly as
      /// it was set.
      /// </summary>
      protected Nullable<long> _apex2800Offload;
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
      public Nullable<long> EncodedFrames { 
         get { return _encodedFrames; }
         set { _encodedFrames = value; }
      }
      public Nullable<long> ActiveMinimumQuality { 
         get { return _activeMinimumQuality; }
         set { _activeMinimumQuality = value; }
      }
      public Nullable<long> DecoderCapability { 
         get { return _decoderCapability; }
         set { _decoderCapability = value; }
      }
      public Nullable<long> Megapixel { 
         get { return _megapixel; }
         set { _megapixel = value; }
      }
      public Nullable<long> SvgaDevTapFrames { 
         get { return _svgaDevTapFrames; }
         set { _svgaDevTapFrames = value; }
      }
      public Nullable<long> NegativeAcknowledgements { 
         get { return _negativeAcknowledgements; }
         set { _negativeAcknowledgements = value; }
      }
      public Nullable<long> Apex2800Offload { 
         get { return _apex2800Offload; }
         set { _apex2800Offload = value; }
      }
   }
}
