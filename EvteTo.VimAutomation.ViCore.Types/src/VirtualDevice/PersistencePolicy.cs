namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Specifies how changes to a hard disk are kept.
   /// </summary>
   public enum PersistencePolicy
   {
      /// <summary>
      /// Changes are written to the disk at once and kept.
      /// </summary>
      Persistent,
      /// <summary>
      /// Changes are dropped when the virtual machine powers off.
      /// </summary>
      NonPersistent,
      /// <summary>
      /// Changes are kept in a redo log that can be committed or dropped.
      /// </summary>
      Undoable,
      /// <summary>
      /// Like Persistent, and the disk is not included in snapshots.
      /// </summary>
      IndependentPersistent,
      /// <summary>
      /// Like NonPersistent, and the disk is not included in snapshots.
      /// </summary>
      IndependentNonPersistent,
      /// <summary>
      /// The server decides.
      /// </summary>
      Default
   }
}
