namespace EvteTo.VimAutomation.Types.Host.Storage
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

   /// <summary>
   /// Interface defining Fibre Channel HBA information returned by the Get-VMHostHba cmdlet.
   /// </summary>
   public interface FibreChannelHba : Hba
   {
      /// <summary>
      /// Get the node world-wide name of the Fibre Channel Host Bus Adapter.
      /// </summary>
      /// <remarks>The value is returned as a 64-bit signed integer but can easily
      /// be converted to a hexidecimal string representation of the wwn.</remarks>
      long NodeWorldWideName { get; }

      /// <summary>
      /// Get the type of the Fibre Channel Port
      /// </summary>
      FibreChannelPortType PortType { get; }

      /// <summary>
      /// Returns the port world-wide name of the Fibre Channel Host Bus Adapter.
      /// </summary>
      /// <remarks>The value is returned as a 64-bit signed integer but can easily
      /// be converted to a hexidecimal string representation of the wwn.</remarks>
      long PortWorldWideName { get; }

      /// <summary>
      /// Returns the speed of the port in bits per second.
      /// </summary>
      long Speed { get; }
   }
}
