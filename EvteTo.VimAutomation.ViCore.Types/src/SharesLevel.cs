namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents a level of resource shares.
   /// </summary>
   public enum SharesLevel
   {
      /// <summary>
      /// Custom means the share count is given explicitly, not taken from a level.
      /// </summary>
      Custom, High, Low, Normal
   }


}
