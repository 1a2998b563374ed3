using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.Types.Host.Storage
{
   /// <summary>
   /// Common view of a host bus adapter; FibreChannelHba and IScsiHba extend it. Bus is a plain int
   /// with no null state, and Type tells the subtypes apart.
   /// </summary>
   public interface Hba : NamedObject
   {
      /// <summary>
      /// System assigned adapter name.
      /// </summary>
      String Device { get; }

      /// <summary>
      /// Key of the host bus adapter.
      /// </summary>
      String Key { get; }

      /// <summary>
      /// Model of the host bus adapter.
      /// </summary>
      String Model { get; }

      /// <summary>
      /// PCI bus location of the adapter.
      /// </summary>
      String Pci { get; }

      /// <summary>
      /// Driver of the host bus adapter.
      /// </summary>
      String Driver { get; }

      /// <summary>
      /// Get the Port bus identifier allocated for the Fibre Channel Host Bus Adapter.
      /// </summary>
      int Bus { get; }

      /// <summary>
      /// The host id to which the HBA is attached
      /// </summary>
      String VMHostId { get; }

      /// <summary>
      /// Status of the HBA.
      /// </summary>
      String Status { get; }

      /// <summary>
      /// Type of the HBA.
      /// </summary>
      HbaType Type { get; }
   }
}
