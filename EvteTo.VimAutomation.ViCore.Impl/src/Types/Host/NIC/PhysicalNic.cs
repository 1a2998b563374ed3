using System;

namespace EvteTo.VimAutomation.Types.Host.NIC
{
   /// <summary>
   /// Physical NIC view. A BitRatePerSec of 0 means no link, not a slow link, so check it before
   /// using it as a divisor.
   /// </summary>
   public interface PhysicalNic : HostNic
   {
      /// <summary>
      /// Bit rate of the physical NIC, or 0 if no link is established
      /// </summary>
      Int64 BitRatePerSec { get; }

      /// <summary>
      /// Duplex type of the physical NIC, true if in full duplex.
      /// </summary>
      Boolean FullDuplex { get; }

      /// <summary>
      /// True if wake on lan is supported for this physical NIC. Value is null 
      /// if there is no status available (typically because wake on lan is not supported)
      /// </summary>
      Boolean? WakeOnLanSupported { get; }
   }
}
