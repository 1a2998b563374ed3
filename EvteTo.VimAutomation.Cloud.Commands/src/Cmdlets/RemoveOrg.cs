/*
 * Removes each given organization after confirmation, passing the Force switch to the organization
 * service. Removal runs synchronously per organization. A CIServerException for one organization
 * is sent to the error service and the loop continues, while any other exception propagates. The
 * method returns null rather than a task list.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Removes an Organization.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "Org", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveOrg : CIBaseCmdlet
   {
      #region cmdlet parameters

      /// <summary>
      /// Specifies the target(s) for the Remove operation.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 0)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Org))]
      public Org[] Org { get; set; }

      /// <summary>
      /// Determines whether organization should be force removed.
      /// </summary>
      [Parameter]
      public SwitchParameter Force { get; set; }

      /// <summary>
      /// A set of <see cref="CIServer"/> objects that specify which servers to search on.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      #endregion cmdlet parameters

      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out String parameterName,
         out Boolean isServerParameterObnOnly)
      {
         // Server is treated as name-only lookup here, as the isServerParameterObnOnly value of
         // true shows.
         moList = Org.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Org";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // The typed foreach casts each element to OrgInterop, so a list element of another type
         // throws InvalidCastException.
         foreach (OrgInterop organization in moList)
         {
            // The target text is built as "Organization " plus the name, for example "Organization
            // Sales".
            if (ShouldProcess("Organization " + organization.Name, Resources.Strings.Core_RemoveOrg_DoWork_RemovingOrganization))
            {
               try
               {
                  // Force is forwarded as given; what it changes is decided by the organization
                  // service.
                  client.OrganizationService.RemoveOrg(organization, Force);
               }
               catch (CIServerException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }
         // Null is returned because each removal has already finished inside the loop.
         return null;
      }
   }
}
