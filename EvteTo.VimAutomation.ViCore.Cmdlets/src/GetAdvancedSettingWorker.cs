using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// The work of Get-AdvancedSetting on one connection: the advanced settings of each entity,
   /// filtered by the names given.
   /// </summary>
   public class GetAdvancedSettingWorker : CmdletWorker
   {
      private readonly string[] _name;

      public GetAdvancedSettingWorker(ThreadSafeList outputSink, string connectionId, List<Iv1V.VIObjectCoreInterop> moList,
         string[] name)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
      }

      /// <summary>
      /// Each entity is read separately, so a failure on one entity still lets the others produce
      /// output.
      /// </summary>
      protected override List<Iv1V.Task.TaskInterop> DoWork(List<Iv1V.VIObjectCoreInterop> moList)
      {
         foreach (Iv1V.VIObjectInterop entity in moList)
         {
            try
            {
               foreach (Iv1V.AdvancedSettingInterop setting in Client.SystemManagementService.GetAdvancedSetting(entity, _name))
               {
                  WriteOutput(setting);
               }
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }
         return null;
      }
   }
}
