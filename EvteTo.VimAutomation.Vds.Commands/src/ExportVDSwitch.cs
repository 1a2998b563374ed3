/*
 * Implements Export-VDSwitch. It follows the same flow as the port-group export: piped switches
 * become the object list, and the base cmdlet calls DoWork with a VDClient. Each switch is
 * exported to the path from GetDestination. The resulting FileInfo is written out, or the failure
 * is reported as a non-terminating error before the loop moves on. The switch's port groups are
 * included unless WithoutPortGroups is set.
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
using VMO = EvteTo.VimAutomation.Sdk.Interop.V1;
using VMT = EvteTo.VimAutomation.Vds.Types.V1;

namespace EvteTo.VimAutomation.Vds.Commands
{
   [Cmdlet(VerbsData.Export, "VDSwitch", DefaultParameterSetName = "Default")]
   [OutputType(typeof(FileInfo))]
   public class ExportVDSwitch : ExportCmdletBase
   {
      #region Properties

      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public VMT.VDSwitch[] VDSwitch { get; set; }

      /// <summary>
      /// This is a negative switch. It is inverted before it reaches the service, so leaving it off
      /// means the port groups are exported too.
      /// </summary>
      [Parameter]
      public SwitchParameter WithoutPortGroups { get; set; }


      #endregion

      #region Private & Protected methods

      protected override void GetMoListFromCmdletParameter(out IList<VMO.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VDSwitch";
         moList = MoHelper.ConvertToVersion<VMO.VIObjectCoreInterop>(VDSwitch).ToArray();
         isServerParameterObnOnly = false;
      }

      protected override List<VMO.Task.TaskInterop> DoWork(VDClient client, List<VMO.VIObjectCoreInterop> moList)
      {
         // The objects arrive typed as the core interop type and are downcast to switch interop
         // objects here.
         foreach (VDSwitchInterop vdSwitch in CommonUtil.DowncastList<VMO.VIObjectCoreInterop, VDSwitchInterop>(moList))
         {
            // This call is outside the try block, so an invalid destination stops the whole
            // cmdlet. An explicit Destination gives every switch the same path.
            string destination = GetDestination(vdSwitch.Name);
            try
            {
               FileInfo file = client.VDSwitchService.ExportVDSwitch(vdSwitch, destination, Force, Description, !WithoutPortGroups);
               WriteObject(file);
            }
            catch (VimException ex)
            {
               // VimExceptions are reported as they are. Other exceptions also carry the
               // connection id. In both cases the next switch is still processed.
               MessageHelper.WriteNonTerminatingError(ex);
               continue;
            }
            catch (System.Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
               continue;
            }
         }
         // Null means there are no tasks to wait on, because the output has already been written.
         return null;
      }
      #endregion
   }
}
