using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// Represents a virtual machine snapshot.
   /// </summary>
   public interface Snapshot :    
      VIObject, ExtensionData
   {
      /// <summary>
      /// Gets a snapshot description.
      /// </summary>
      string Description { get; }        

      /// <summary>
      /// Gets a snapshot creation time.
      /// </summary>
      DateTime Created { get; }


      /// <summary>
      /// Gets a value indicating whether the snapshot is quiesced.
      /// </summary>
      [Obsolete("'Quiesced' property of 'Snapshot' object is deprecated and will be removed in a future release.")]
      bool Quiesced { get; }

      /// <summary>
      /// Virtual machine power state when snapshot was taken.
      /// </summary>
      PowerState PowerState { get; }

      /// <summary>
      /// Gets reference of the snapshot's virtual machine.
      /// </summary>
      VirtualMachine VM { get; }

      /// <summary>
      /// Id of the virtual machine the snapshot is associated with.
      /// </summary>
      string VMId { get; }

      /// <summary>
      /// Parent snapshot.
      /// </summary>
      [Obsolete("Use ParentSnapshot instead.", false)]
      Snapshot Parent { get; }

      /// <summary>
      /// Id of the parent snapshot.
      /// </summary>
      string ParentSnapshotId { get; }

      /// <summary>
      /// Parent snapshot.
      /// </summary>
      Snapshot ParentSnapshot { get; }

      /// <summary>
      /// Child snapshots.
      /// </summary>
      Snapshot[] Children { get; }

      /// <summary>
      /// Gets the snapshot size in megabytes.
      /// </summary>
      decimal SizeMB { get; }

      /// <summary>
      /// Gets the snapshot size in gigabytes.
      /// </summary>
      decimal? SizeGB { get;}

      /// <summary>
      /// Indicates if this snapshot is currently the active one.
      /// </summary>
      bool IsCurrent { get;}

      /// <summary>
      /// Returns whether snapshot replay is supported or not.
      /// </summary>
      bool IsReplaySupported { get;}
   }
}
