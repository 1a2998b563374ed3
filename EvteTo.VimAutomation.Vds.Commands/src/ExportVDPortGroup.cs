/*
 * Implements Export-VDPortGroup. GetMoListFromCmdletParameter hands the port groups from the
 * pipeline to the base cmdlet as core objects. The base cmdlet then calls DoWork with a VDClient
 * and the matching objects. Each port group gets a path from GetDestination, is exported through
 * the switch service, and the resulting FileInfo is written to the pipeline. An export failure
 * becomes a non-terminating error, so the remaining port groups are still exported.
 */
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using VMO = EvteTo.VimAutomation.Sdk.Interop.V1;
using VMT = EvteTo.VimAutomation.Vds.Types.V1;

namespace EvteTo.VimAutomation.Vds.Commands
{
   [Cmdlet(VerbsData.Export, "VDPortGroup", DefaultParameterSetName = "Default")]
   [OutputType(typeof(FileInfo))]
   public class ExportVDPortGroup : ExportCmdletBase
   {
      #region Properties



      /// <summary>
      /// Binds from the pipeline and by position, so piped Get output can be exported directly.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VDPortgroup))]
      [ValidateNotNullOrEmpty]
      public VDPortgroup[] VDPortGroup { get; set; }

      #endregion

      #region Private & Protected methods

      protected override void GetMoListFromCmdletParameter(out IList<VMO.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "PortGroup";
         moList = MoHelper.ConvertToVersion<VMO.VIObjectCoreInterop>(VDPortGroup).ToArray();
         isServerParameterObnOnly = false;
      }

      protected override List<VMO.Task.TaskInterop> DoWork(VDClient client, List<VMO.VIObjectCoreInterop> moList)
      {
         // The objects arrive typed as the core interop type and are downcast to port-group
         // interop objects here.
         foreach (VDPortgroupInterop portGroup in CommonUtil.DowncastList<VMO.VIObjectCoreInterop, VDPortgroupInterop>(moList))
         {
            // This call is outside the try block, so an invalid destination ends the cmdlet
            // instead of skipping one group. With an explicit Destination, every group in the run
            // gets that same path.
            string destination = GetDestination(portGroup.Name);
            try
            {
               FileInfo file = client.VDSwitchService.ExportVDPortGroup(portGroup, destination, Force, Description);
               WriteObject(file);
            }
            catch (VimException ex)
            {
               // VimExceptions are reported as they are. Any other exception is reported together
               // with the connection id, so the user can see which server failed.
               MessageHelper.WriteNonTerminatingError(ex);
               continue;
            }
            catch (System.Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
               continue;
            }
         }
         // No tasks are returned, because the results have already been written directly to the
         // pipeline.
         return null;
      }
      #endregion
   }
}
