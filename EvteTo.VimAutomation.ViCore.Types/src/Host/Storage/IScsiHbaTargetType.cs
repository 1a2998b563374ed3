namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
   #region Enums

   /// <summary>
   /// Represents the type of iSCSI target.
   /// </summary>
   public enum IScsiHbaTargetType
   {
      /// <summary>
      /// Static type.
      /// </summary>
      Static,

      /// <summary>
      /// Dynamic, or send type.
      /// </summary>
      Send
   }

   #endregion
}
