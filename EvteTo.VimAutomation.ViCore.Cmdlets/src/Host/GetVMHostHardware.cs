using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using Iv1C = EvteTo.VimAutomation.Sdk.Interop.V1;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Retrieves the hardware configuration for an ESXi host in the vCenter Server inventory.
   /// </summary>
   [Cmdlet(VerbsCommon.Get,
               "VMHostHardware",
               ConfirmImpact = ConfirmImpact.None,
               DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(VMHostHardware))]
   public class GetVMHostHardware : BaseCmdlet
   {
      private const string DEFAULT_PARAMETER_SET = "Default";    // DO NOT localize
      private const string GET_BY_ID_PARAMETER_SET = "GetById";  // DO NOT localize

      /// <summary>
      /// Ids are kept in full form because the GetById set parses a distinguished name out of each
      /// one.
      /// </summary>
      public GetVMHostHardware() : base()
      {
         _uidDispatchHelper.SimplifyIds = false;
      }

      #region Parameters

      private Types.V1.VIServer[] _server;

      /// <summary>
      /// Specifies the ESXi hosts for which information about the hardware is retrieved.
      /// </summary>
      [Parameter(ParameterSetName = GET_BY_ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      public string[]  Id { get; set; }

      /// <summary>
      /// Specifies the ESXi hosts for which information about the hardware is retrieved.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VMHost), Critical = true)]
      [ViParameter(Critical = true)]
      public Types.V1.Inventory.VMHost[] VMHost { get; set; }

      /// <summary>
      /// Specifies the behavior of the VMHostHardware object
      /// if hardware data is not yet retrieved when data retrieval method
      /// of the VMHostHardware cmdlet is called.
      /// By default (attribute missing or set to false), the data retrieval method
      /// throws exception if data is not yet there.If this parameter is set to true, then 
      /// the data retrieval method waits until all data is available
      /// (or the default timeout expires) and then retuns the data
      /// (or exceptionis thrown if timeout has expired but not all data is available).
      /// </summary>
      [Parameter]
      public SwitchParameter WaitForAllData { get; set; }

      /// <summary>
      /// Same as flag with the same name in GetSslCertificate.
      /// </summary>
      [Parameter]
      public SwitchParameter SkipCACheck { get; set; }

      /// <summary>
      /// Same as flag with the same name in GetSslCertificate.
      /// </summary>
      [Parameter]
      public SwitchParameter SkipCNCheck { get; set; }

      /// <summary>
      /// Same as flag with the same name in GetSslCertificate.
      /// </summary>
      [Parameter]
      public SwitchParameter SkipRevocationCheck { get; set; }

      /// <summary>
      /// Turns on all three separate skip flags at once.
      /// </summary>
      [Parameter]
      public SwitchParameter SkipAllSslCertificateChecks { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(Types.V1.VIServer), Critical = true)]
      public Types.V1.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<Iv1C.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<Iv1C.VIObjectCoreInterop>(VMHost);
         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      protected override List<Iv1V.Task.TaskInterop> DoWork(VIAutomation client, List<Iv1V.VIObjectCoreInterop> moList)
      {
         List<Iv1V.Inventory.VMHostInterop> esxhosts;

         // In the GetById set the host name is taken from each Id's VMHost component; a null Id
         // list passes null, which the service receives as no name filter.
         if (ParameterSetName == GET_BY_ID_PARAMETER_SET)
         {
            IList<string> names = Id == null ? (IList<string>)null : new List<string>(Id.Select(id => DistinguishedName.GetRdnValue(id, "VMHost")));
            esxhosts = client.InventoryService.GetVMHost(names);
         }
         else
         {
            // Without pipeline hosts every host on the connection is queried.
            esxhosts = moList == null ? client.InventoryService.GetVMHost() : moList.DowncastList<Iv1V.VIObjectCoreInterop, Iv1V.Inventory.VMHostInterop>();
         }

         // Reads the first user-scope configuration entry; when it says to ignore invalid
         // certificates, every certificate check below is skipped even without the switches.
         var clientSettings = (Types.V1.PowerCLIConfiguration)ViCoreServiceFactory.ViCoreService.GetViToolkitConfiguration(Types.V1.ConfigurationScope.User)[0];
         var ignoreCertificateErrors = clientSettings.InvalidCertificateAction == Types.V1.BadCertificateAction.Ignore;

         // Return the information to the user.
         foreach (Iv1V.Host.VMHostHardwareInterop result in
            client.SystemManagementService.GetVMHostHardware(esxhosts, WaitForAllData.IsPresent,
            SkipCACheck || SkipAllSslCertificateChecks || ignoreCertificateErrors,
            SkipCNCheck || SkipAllSslCertificateChecks || ignoreCertificateErrors,
            SkipRevocationCheck || SkipAllSslCertificateChecks || ignoreCertificateErrors))
         {
            this.WriteObject(result);
         }
         return null;
      }

      /// <summary>
      /// Ids that matched no host are reported as errors only once processing ends, after all
      /// records have been seen.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Write errors for MoRefs or other Ids that haven't been resolved
         this._outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));

         base.EndProcessingErrorHandled();
      }
   }
}
