namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Base class that represents a local diagnostic partition on a VMHost or a remote diagnostic slot exposed by the server on a VMHost.
   /// </summary>
   public interface VMHostDiagnosticPartition : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
   {
      /// <summary>
      /// The Id of the parent VMHost.
      /// </summary>
      [Obsolete("Use VMHostId instead", false)]
      string HostId { get; }

      /// <summary>
      /// The Id of the parent VMHost.
      /// </summary>
      string VMHostId { get; }

      /// <summary> 
      /// VMHost to which this partition belongs.  
      /// </summary> 
      VMHost VMHost { get; }

      /// <summary>
      /// Unique storage identifier for the diagnostic partition.
      /// </summary>
      string CanonicalName { get; }

      /// <summary>
      /// The provisioned diagnostic types.
      /// This value will be all the type that this partition's slot and server configuration would allow, but will not necessarily be the types for which this partition might be activated.
      /// </summary>
      string DiagnosticType { get; }

      /// <summary>
      /// Amount of remote diagnostic slots exposed by the remote diagnostic server.
      /// </summary>
      int SlotCount { get; }

      /// <summary>
      /// Type indicador of the diagnostic partition.
      /// </summary>
      string StorageType { get; }

      /// <summary>
      /// Indication of whether this diagnostic partition is active or not.
      /// </summary>
      bool Active { get; }
   }
}
