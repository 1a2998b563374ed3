namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Policy for vmx swap file location.
   /// </summary>
   public enum VMSwapfilePolicy
   {
      /// <summary>
      /// Where a virtual machine's swap file is placed; Inherit defers to the host or cluster
      /// setting.
      /// </summary>
      WithVM,
      Inherit,
      InHostDatastore
   }
}
