/*
 * Read-only snapshot of a virtual machine. It holds its creation time, quiesce flag, power state,
 * size and current flag. It links to its VM, to its parent snapshot and to its child snapshots,
 * each both as an object and, for VM and parent, as an id string.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Types
{
   public interface Snapshot : VIObject
   {
      string Description { get; }

      DateTime Created { get; }

      bool Quiesced { get; }

      PowerState PowerState { get; }

      /// <summary>
      /// Fully qualified because inside this namespace VirtualMachine and Snapshot would bind to
      /// the Types interfaces and not the V1 types.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine VM { get; }

      string VMId { get; }

      EvteTo.VimAutomation.ViCore.Types.V1.VM.Snapshot Parent { get; }

      /// <summary>
      /// Snapshot links run both ways here: Parent and ParentSnapshotId point up, and Children
      /// points down.
      /// </summary>
      string ParentSnapshotId { get; }

      EvteTo.VimAutomation.ViCore.Types.V1.VM.Snapshot[] Children { get; }
      
      /// <summary>
      /// Decimal, not an integer, so fractional megabytes are kept.
      /// </summary>
      Decimal SizeMB { get; }

      bool IsCurrent { get; }

      bool IsReplaySupported { get; }
   }
}
