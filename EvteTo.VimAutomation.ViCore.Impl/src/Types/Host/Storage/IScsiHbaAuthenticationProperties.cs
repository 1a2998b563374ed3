using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.Types.Host.Storage
{
   /// <summary>
   /// Authentication properties of an iSCSI Hba.
   /// </summary>
   public interface IScsiHbaAuthenticationProperties
   {
      #region Properties.

      /// <summary>
      /// Supported CHAP Authentication type. This property is null if the connection 
      /// is not peer to peer iSCSI.
      /// </summary>
      ChapType? ChapType { get; }

      /// <summary>
      /// Inherited CHAP Authentication type. This property is null if the connection 
      /// is not peer to peer iSCSI or inheritAuthenticationProperties is set to false.
      /// </summary>
      Boolean? ChapInherited { get; }

      /// <summary>
      /// CHAP auth Name. This property is null if the connection is not peer to peer iSCSI.
      /// </summary>
      String ChapName { get; }

      /// <summary>
      /// Indicates whether mutual CHAP authentication is enabled. This property is null 
      /// if the connection is not peer to peer iSCSI.
      /// </summary>
      Boolean? MutualChapEnabled { get; }

      /// <summary>
      /// Inherited Mutual CHAP Authentication type. This property is null if the connection 
      /// is not peer to peer iSCSI or and inheritAuthenticationProperties is set to false.
      /// </summary>
      Boolean? MutualChapInherited { get; }

      /// <summary>
      /// Mutual CHAP auth Name. This property is null if the connection is not peer to 
      /// peer iSCSI.
      /// </summary>
      String MutualChapName { get; }

      #endregion
   }
}
