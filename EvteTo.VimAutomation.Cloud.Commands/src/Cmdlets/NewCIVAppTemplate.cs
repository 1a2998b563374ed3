using System;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ParameterValidation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Cloud.Types.V1;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Use the New-CIVAppTemplate cmdlet to create a vApp template.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "CIVAppTemplate", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(EvteTo.VimAutomation.Cloud.Types.V1.CIVAppTemplate))]
   public class NewCIVAppTemplate : CIBaseCmdlet
   {
      private const string CaptureVAppParamSet = "CaptureVApp";

      /// <summary>
      /// Zero is the lease value the help text describes as never expiring; the setter stores
      /// TimeSpan.Zero for it.
      /// </summary>
      private const int UNLIMITED_LEASE = 0;
      
      public NewCIVAppTemplate()
      {
         // StorageLease is kept out of the parameter backup, so its value comes from the setter
         // rather than from a restored copy.
         _parameterBackupHelper.SetPropertySkipList(new string[]
         {
            "StorageLease"
         });
      }

      #region Parameters

      /// <summary>
      /// <para type="description">
      /// The name of the vApp to create.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      public string Name { get; set; }     

      [Parameter(ParameterSetName = CaptureVAppParamSet, Mandatory = true, ValueFromPipeline = true, Position=1)]
      [ObnArgumentTransformation(typeof(CIVApp))]
      [ViParameter(ParameterSetName = CaptureVAppParamSet, Mandatory = true)]
      public CIVApp VApp { get; set; }

      /// <summary>
      /// <para type="description">
      /// The OrgVdc resource object that is used to create a vApp template (from its vApp object).
      /// </para>
      /// </summary>
      [Alias("Vdc")]
      [Parameter(Position=2)]
      [ObnArgumentTransformation(typeof(OrgVdc), Critical = true)]
      [ViParameter(Critical = true)]
      public OrgVdc OrgVdc { get; set; }

      /// <summary>
      /// <para type="description">
      ///  Specifies catalog for template storage.
      ///  Obsolete from API version 5.5. Specifies the catalog used for checking the template availability.
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(Catalog))]
      public Catalog Catalog { get; set; }

      /// <summary>
      /// <para type="description">
      /// Specifies an optional description for the vApp.
      /// </para>
      /// </summary>
      [Parameter]
      public string Description { get; set; }

      /// <summary>
      /// <para type="description">
      /// Returns a task instead of waiting untill the operation is completed.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }
        
      /// <summary>
      /// <para type="description">
      /// Specifies whether you want all existing guest customizations removed 
      /// from the vApp template so that any VMs created from the template 
      ///1) will be customized when they are first used and 2) will receive fresh guest customization code.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter CustomizeOnInstantiate {get; set;}

      /// <summary>
      /// <para type="description">
      /// One or more <see cref="EvteTo.VimAutomation.Cloud.Types.V1.CIServer"/> objects that represent the cloud service on which you want to run the cmdlet. 
      /// This parameter is required only if you are not already connected to the cloud (CIServer).
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      /// <summary>
      /// <para type="description">
      /// Specifies an optional amount of time that the vApp and it's virtual machines 
      /// storage are preserved after the vApp execution stops. If you specify 0
      /// or no value at all, the vApp will not expire.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidatePositive(true)]
      public TimeSpan? StorageLease
      {
         get { return _StorageLease; }
         // An explicit null becomes TimeSpan.Zero, so the service receives null only when
         // StorageLease was not given.
         set { _StorageLease = value ?? TimeSpan.Zero; }
      }

      #endregion

      #region Helper methods

      /// <summary>
      /// <para type="description">
      /// Determines whether or not the Service will run asynchronously.
      /// </para>
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets the ShouldCustomizeOnInstantiate parameter value
      /// </para>
      /// </summary>
      protected bool ShouldCustomizeOnInstantiate
      {
         get { return CustomizeOnInstantiate; }
      }

      private TimeSpan? _StorageLease;
      
      /// <summary>
      /// The vApp parameter is the only source of objects for DoWork, whatever OrgVdc or Catalog
      /// hold.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = new VIObjectCoreInterop[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp) };
         parameterName = "VApp";
         isServerParameterObnOnly = true;
      }

      #endregion

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
          // From API 5.5 on, giving a data center only raises an obsolete warning, and the value
          // is still passed to the service.
          if (client.ConnectivityService.IsApiVersionSupported(5, 5, null) && OrgVdc != null)
          {
              RegisterObsoleteWarning(Strings.Cloud_NewCIVAppTemplate_StoringToVdcObsoleteWarning);
          }

          List<TaskInterop> tasks = new List<TaskInterop>();
          // Each vApp is handled on its own, and a failure on one is written as a non-terminating
          // error so the rest continue.
          foreach (CIVAppInterop vApp in moList)
          {
              try
              {
                  TaskInterop task = NewVAppTemplate(client, vApp);
                  if (task != null)
                     tasks.Add(task);
              }
              catch (VimException vimException)
              {
                  MessageHelper.WriteNonTerminatingError(vimException);
              }
              catch (Exception exception)
              {
                  MessageHelper.WriteNonTerminatingError(exception, client.ConnectionId);
              }
          }

          return tasks;
      }

      private TaskInterop NewVAppTemplate(CIClient client, CIVAppInterop vApp)
      {
          TaskInterop task = null;
          // Only the CaptureVApp set does any work. Any other parameter set name leaves task null,
          // and nothing is returned for that vApp.
          switch (ParameterSetName)
          {
             case CaptureVAppParamSet:
               {
                   OrgVdcInterop orgVdcInterop = null;
                   if (OrgVdc != null)
                   {
                       orgVdcInterop = MoHelper.ConvertToVersion<OrgVdcInterop>(OrgVdc);
                   }

                  // Catalog is converted whether or not it was given, and the result goes to the
                  // service as it is.
                  CatalogInterop catalogInterop = MoHelper.ConvertToVersion<CatalogInterop>(Catalog);

                  // A data center on a different connection from the vApp is rejected before
                  // ShouldProcess is asked.
                  if (orgVdcInterop != null && !orgVdcInterop.GetClient().Equals(vApp.GetClient()))
                  {
                      throw new VimException("Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer", VimErrorCategory.InvalidArgument, Strings.Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer, VimExceptionSeverity.Terminating);
                  }

                          // The confirmation text names the bound VApp parameter, not the vApp
                          // argument from moList.
                          string action = string.Format(Strings.Core_NewCIVAppTemplate_Action, VApp.Name);
                          string entityDescription = VApp.Name;
                          if (ShouldProcess(entityDescription, action))
                          {
                              task = client.VAppTemplateService.NewTemplateFromVApp(Name,
                                  vApp,
                                  orgVdcInterop,
                                  catalogInterop,
                                  ShouldCustomizeOnInstantiate,
                                  Description,
                                  StorageLease
                                  );
                          }
                    break;
               }
          }

          return task;
      }

    }
}
