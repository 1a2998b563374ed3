namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
   #region Interfaces

   /// <summary>
   /// Authentication properties.
   /// </summary>
   public interface IScsiHbaAuthenticationProperties : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// CHAP authentication type.   
      /// </summary>
      ChapType? ChapType { get; }

      /// <summary>
      /// True when CHAP authentication is inherited from parent and false when not.     
      /// </summary>
      bool? ChapInherited { get; }

      /// <summary>
      /// iSCSI CHAP name.
      /// </summary>
      string ChapName { get; }

      /// <summary>
      /// True when mutual CHAP is in use and false when not.
      /// </summary>
      bool? MutualChapEnabled { get; }

      /// <summary>
      /// True when mutual CHAP authentication is inherited from parent and false when not.     
      /// </summary>
      bool? MutualChapInherited { get; }

      /// <summary>
      /// Mutual CHAP name.
      /// </summary>
      string MutualChapName { get; }
   }

   #endregion
}
