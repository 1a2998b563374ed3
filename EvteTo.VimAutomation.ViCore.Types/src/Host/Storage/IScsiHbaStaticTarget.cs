namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
   #region Interfaces

   /// <summary>
   /// Represents a static iSCSI target on a host bus adapter.
   /// </summary>
   public interface IScsiHbaStaticTarget : IScsiHbaTarget
   {
      /// <summary>
      /// Specifies the IQN name of the target. 
      /// Symbolic names are not supported.
      /// </summary>
      string IScsiName { get; }
   }

   #endregion
}
