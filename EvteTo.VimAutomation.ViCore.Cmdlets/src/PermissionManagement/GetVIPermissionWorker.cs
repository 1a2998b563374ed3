namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

   /// <summary>
   /// The worker class containing the cmdlet logic.
   /// </summary>
   public class GetVIPermissionWorker : CmdletWorker
   {
      #region Vars

      /// <summary>
      /// The principal param value.
      /// </summary>
      private readonly VIAccount[] _principal;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="GetVIPermissionWorker" /> class.
      /// </summary>
      /// <param name="outputSink">The output sink.</param>
      /// <param name="connectionId">The connection identifier.</param>
      /// <param name="moList">The mo list.</param>
      /// <param name="principal">The principal param value.</param>
      public GetVIPermissionWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         VIAccount[] principal)
         : base(outputSink, connectionId, moList)
      {
         this._principal = principal;
      }

      #endregion

      #region CmdletWorker implementation

      /// <summary>
      /// Execute the cmdlet logic.
      /// </summary>
      /// <param name="moList">The managed objects list or null in case there is no input entities specified.</param>
      /// <returns>Execution tasks that should be awaited or null if there are none invoked.</returns>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Assigned on each branch below; only non-null results are written out.
         List<PermissionInterop> permissions;
         // The principal filter is converted once and reused for every item, so each server call
         // gets the same principal list.
         List<VIAccountInterop> principalInterops = Sdk.Util10.MoHelper.ConvertToVersion<VIAccountInterop>(this._principal);
         if (moList != null)
         {
            // One call per item rather than one call for the whole list, so a result set is
            // written as soon as its item is queried.
            foreach (VIObjectInterop mo in moList)
            {
               permissions = this.Client.InventoryService.GetPermission(CommonUtil.CreateSingleElementList(mo), principalInterops);
               if (permissions != null)
               {
                  this.WriteOutput(permissions, true);
               }
            }
         }
         else
         {
            // With no input items, a null entity list is passed so the lookup is not limited to
            // particular items.
            permissions = this.Client.InventoryService.GetPermission(null, principalInterops);
            if (permissions != null)
            {
               this.WriteOutput(permissions, true);
            }
         }

         // No asynchronous tasks are started, so there is nothing for the caller to await.
         return null;
      }

      #endregion
   }
}
