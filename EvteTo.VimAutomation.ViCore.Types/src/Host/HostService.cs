namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a service running on a VMHost.
   /// </summary>
   public interface HostService : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
   {
      /// <summary>
      /// Service key.
      /// </summary>  
      string Key { get; }

      /// <summary>
      /// Display name for the service.
      /// </summary>  
      string Label { get; }

      /// <summary>
      /// Policy for starting the service automatically. Possible values: Automatic, On, and
      /// Off.
      /// </summary>  
      string Policy { get; }

      /// <summary>
      /// True if the service is required.
      /// </summary>  
      bool Required { get; }

      /// <summary>
      /// True if the service is currently running.
      /// </summary>  
      bool Running { get; }

      /// <summary>
      /// True if the host service can be uninstalled.
      /// </summary>  
      bool Uninstallable { get; }

      /// <summary>
      /// Firewall rules associated with the service.
      /// </summary>  
      string[] Ruleset { get; }

      /// <summary>
      /// Returns the id of the host associated with this service.
      /// </summary>  
      string VMHostId { get; }

      /// <summary>
      /// Returns the host associated with this service.
      /// </summary>  
      VMHost VMHost { get; }
   }
}
