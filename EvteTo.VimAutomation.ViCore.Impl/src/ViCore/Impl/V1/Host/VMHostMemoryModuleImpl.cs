/*
 * Immutable record of one installed memory module: the constructor copies its name, capacity,
 * manufacturer, model and serial number into read-only properties without any validation or
 * conversion.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VMHostMemoryModuleImpl : VMHostMemoryModuleInterop
   {
      public VMHostMemoryModuleImpl(string name, decimal capacityGb, string manufacturer, string model, string serialNumber)
      {
         SerialNumber = serialNumber;
         Model = model;
         Manufacturer = manufacturer;
         CapacityGB = capacityGb;
         Name = name;
      }

      public string Name { get; private set; }

      /// <summary>
      /// Capacity is stored as given, in gigabytes, as a decimal, so fractional sizes keep their
      /// precision.
      /// </summary>
      public decimal CapacityGB { get; private set; }

      public string Manufacturer { get; private set; }
      
      public string Model { get; private set; }

      public string SerialNumber { get; private set; }

   }
}
