namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Priority of a vMotion migration.
   /// </summary>
   public enum VMotionPriority
   {
      /// <summary>
      /// Priority given to a vMotion migration.
      /// </summary>
      Standard, High
   }
}
