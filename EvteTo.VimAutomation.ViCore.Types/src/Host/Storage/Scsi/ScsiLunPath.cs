namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi
{
   /// <summary>
   /// Represents a LUN Path
   /// </summary> 
   public interface ScsiLunPath :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      ExtensionData,
      EvteTo.VimAutomation.Sdk.Types.V1.NamedObject
   {
      /// <summary>
      /// The Id of the ScsiLun that holds the LUN path.
      /// </summary>
      string ScsiLunId { get; }

      /// <summary>
      /// The Lun that holds the Lun path.
      /// </summary>
      ScsiLun ScsiLun { get; }

      /// <summary>
      /// The Name of the device. Example: vmhba0:C0:T0:L0
      /// </summary>
      string Name { get; }

      /// <summary>
      /// The full Lun path identifier, using the format adapter:Channel:Target:Lun. 
      /// Example: fc.200100e08ba375a5:210100e08ba375a5-fc.2001001b320d064b:200100e08ba375a5-naa.6006016008701b0099a3accb06c2d911:0:0
      /// </summary>
      [System.Obsolete("Use Name instead(it holds the same value).")]
      string LunPath { get; }


      /// <summary>
      /// SAN identifier of the Lun Path.
      /// </summary> 
      string SanId { get; }

      /// <summary>
      /// State of the Lun Path.
      /// </summary>
      ScsiLunPathState State { get; }

      /// <summary>
      /// True when this is the preferred path to the device. 
      /// </summary>
      bool Preferred { get; }

      /// <summary>
      /// Scsi canonical name.
      /// </summary>
      string ScsiCanonicalName { get; }
   }
}
