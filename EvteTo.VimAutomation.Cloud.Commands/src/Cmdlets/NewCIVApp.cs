using System;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ParameterValidation;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Use the New-CIVApp cmdlet to create a VApp. The command can either create an empty VApp (the default) 
   /// or a VApp from a VApp template, or to create a clone of a VApp.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "CIVApp", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low, DefaultParameterSetName = NewVappParamSet)]
   [OutputType(typeof(EvteTo.VimAutomation.Cloud.Types.V1.CIVApp))]
   public class NewCIVApp : CIBaseCmdlet
   {
      /// <summary>
      /// Parameter set names tie the Parameter and ViParameter attributes to the switches in
      /// GetMoListFromCmdletParameter and DoWork, so renaming one means changing every use.
      /// </summary>
      private const string CreateFromTemplateParamSet = "CreateFromTemplate";
      private const string CloneVAppParamSet = "CloneVApp";
      private const string NewVappParamSet = "CreateEmptyVapp";

      /// <summary>
      /// Zero is the lease value the help text describes as "no limit"; the setters store
      /// TimeSpan.Zero for the same meaning.
      /// </summary>
      private const int UNLIMITED_LEASE = 0;

      private TimeSpan? _RuntimeLease;
      private TimeSpan? _StorageLease;

      public NewCIVApp()
      {
         // The lease properties are kept out of the parameter backup, so their values come from
         // the setters rather than from a restored copy.
         _parameterBackupHelper.SetPropertySkipList(new string[]
         {
            "RuntimeLease",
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

      /// <summary>
      /// <para type="description">
      /// Specifies an optional description for the vApp.
      /// </para>
      /// </summary>
      [Parameter]
      public string Description { get; set; }

      /// <summary>
      /// <para type="description">
      /// A vDC resource object that represents the virtual data center in which the vApp is to be created. 
      /// </para>
      /// </summary>
      [Alias("Vdc")]
      [Parameter(ParameterSetName = CloneVAppParamSet, ValueFromPipeline = true)]
      [Parameter(ParameterSetName = CreateFromTemplateParamSet, ValueFromPipeline = true)]
      [Parameter(ParameterSetName = NewVappParamSet, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(OrgVdc), Critical = true)]
      [ViParameter(Critical = true)]
      [ViParameter(ParameterSetName = NewVappParamSet, Mandatory = true)]
      public OrgVdc OrgVdc { get; set; }

      /// <summary>
      /// <para type="description">
      /// Returns a task instead of waiting untill the operation is completed.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }        
      
      /// <summary>
      /// <para type="description">
      /// Optional amount of time that the new vApp is allowed to run. Once that time is exceeded the vApp is automatically shut down.
      /// If you do not specify this parameter the default value of 0 
      /// means that there is no limit to the vApp's run time.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidatePositive(true)]
      public TimeSpan? RuntimeLease
      {
         get { return _RuntimeLease; }
         // A null from the caller is stored as TimeSpan.Zero, so the getter returns null only when
         // the parameter was never bound.
         set { _RuntimeLease = value ?? TimeSpan.Zero; }
      }           
      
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
         // As with RuntimeLease, an explicit null becomes TimeSpan.Zero, which the help text
         // treats as never expiring.
         set { _StorageLease = value ?? TimeSpan.Zero; }
      }

      /// <summary>
      /// Mandatory only in the template set, so in other sets this stays null and DoWork never
      /// takes the template branch.
      /// </summary>
      [Alias("Template")]
      [Parameter(ParameterSetName = CreateFromTemplateParamSet, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof (CIVAppTemplate))]
      [ViParameter(ParameterSetName = CreateFromTemplateParamSet, Mandatory = true)]
      public CIVAppTemplate VAppTemplate { get; set; }

      [Parameter(ParameterSetName = CloneVAppParamSet, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(CIVApp))]
      [ViParameter(ParameterSetName = CloneVAppParamSet, Mandatory = true)]
      public CIVApp VApp { get; set; }
      #endregion

      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      /// <summary>
      /// The returned object list decides what DoWork receives: the data center for an empty vApp,
      /// otherwise the template or the source vApp. The Server parameter is used only to resolve
      /// names.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         isServerParameterObnOnly = true;
         moList = null;
         parameterName = null;
         // If the parameter set matches no case, moList and parameterName stay null.
         switch (ParameterSetName)
         { 
            case NewVappParamSet:
               moList = new VIObjectCoreInterop[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdc) };
               parameterName = "OrgVdc";
               break;
            case CreateFromTemplateParamSet:
               moList = new VIObjectCoreInterop[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(VAppTemplate) };
               parameterName = "VAppTemplate";
               break;
            case CloneVAppParamSet:
               moList = new VIObjectCoreInterop[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp) };
               parameterName = "VApp";
               break;
         }
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> tasks = new List<TaskInterop>();

         switch (ParameterSetName)
         {
             case CreateFromTemplateParamSet:
                 foreach (CIVAppTemplateInterop vAppTemplate in moList)
                 {
                     DoWorkForSingleObject(client, vAppTemplate, tasks);
                 }
                 break;
             case CloneVAppParamSet:
                 foreach (CIVAppInterop vApp in moList)
                 {
                     DoWorkForSingleObject(client, vApp, tasks);
                 }
                 break;
          // The empty-vApp set takes only moList[0]; any further entries are ignored, and an empty
          // list would throw here.
          case NewVappParamSet:
             {
                 // Only one value is allowed for the OrgVdc parameter.
                 OrgVdcInterop orgVdc = (OrgVdcInterop) moList[0];
                 DoWorkForSingleObject(client, orgVdc, tasks);
                 break;
             }
         }
              
         return tasks;
      }

      /// <summary>
      /// Errors from one object are written as non-terminating, so the other pipeline objects are
      /// still processed and only successful tasks are returned.
      /// </summary>
      private void DoWorkForSingleObject(CIClient client, CIObjectInterop objectInterop, List<TaskInterop> tasks)
      {
            TaskInterop task = null;
            try
            {
                var isVdcInterop = objectInterop is OrgVdcInterop;
                var isVAppTemplate = objectInterop is CIVAppTemplateInterop;
                var isVApp = objectInterop is CIVAppInterop;
            

                // The data center is checked first. The template and vApp checks run only when the
                // object is not a data center.
                if (isVdcInterop)
                {
                    task = NewVApp(client, (OrgVdcInterop)objectInterop);
                }
                else if (isVApp)
                {
                    task = NewVApp(client, (CIVAppInterop)objectInterop);
                }
                else if (isVAppTemplate)
                {
                    task = NewVApp(client, (CIVAppTemplateInterop)objectInterop);
                }
            }
            catch (VimException vimException)
            {
                MessageHelper.WriteNonTerminatingError(vimException);
            }
            catch (Exception exception)
            {
                MessageHelper.WriteNonTerminatingError(exception, client.ConnectionId);
            }
            // Task is null when ShouldProcess declined or the call threw, and then nothing is
            // added.
            if (task != null)
            {
                tasks.Add(task);
            }
      }

      private TaskInterop NewVApp(CIClient client, CIVAppTemplateInterop vAppTemplate)
      {
          TaskInterop task = null;

          OrgVdcInterop orgVdcInterop = null;
          // In the template and clone sets OrgVdc is optional. When it is null, a null data center
          // is passed to the service.
          if (OrgVdc != null)
          {
              orgVdcInterop = MoHelper.ConvertToVersion<OrgVdcInterop>(OrgVdc);
          }

          // A data center and a template from different server connections cannot be combined, so
          // this throws. DoWorkForSingleObject reports the error as non-terminating.
          if (orgVdcInterop != null &&!orgVdcInterop.GetClient().Equals(vAppTemplate.GetClient()))
          {
              throw new VimException("Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer", VimErrorCategory.InvalidArgument, Strings.Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer, VimExceptionSeverity.Terminating);
          }

          // The message uses the bound VAppTemplate parameter's name, not the name of the
          // vAppTemplate argument.
          string action = string.Format(Strings.Core_NewCIVApp_Action, string.Format(Strings.Core_NewCIVApp_Action_Template, VAppTemplate.Name));
          string entityDescription = VAppTemplate.Name;
          if (ShouldProcess(entityDescription, action))
          {
              task = client.VAppService.NewVAppFromTemplate(Name, orgVdcInterop, vAppTemplate, Description, RuntimeLease, StorageLease);
          }

          return task;
      }

       private TaskInterop NewVApp(CIClient client, CIVAppInterop vApp)
       {
            TaskInterop task = null;

            OrgVdcInterop orgVdcInterop = null;
            if (OrgVdc != null)
            {
                orgVdcInterop = MoHelper.ConvertToVersion<OrgVdcInterop>(OrgVdc);
            }

            // The data center and the source vApp must come from the same client connection.
            if (orgVdcInterop != null &&!orgVdcInterop.GetClient().Equals(vApp.GetClient()))
            {
                throw new VimException("Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer", VimErrorCategory.InvalidArgument, Strings.Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer, VimExceptionSeverity.Terminating);
            }

            // The message uses the bound VApp parameter's name.
            string action = string.Format(Strings.Core_NewCIVApp_Action, string.Format(Strings.Core_NewCIVApp_Action_Clone, VApp.Name));
            string entityDescription = VApp.Name;
            if (ShouldProcess(entityDescription, action))
            {
                task = client.VAppService.CloneVApp(vApp, orgVdcInterop, Name, Description, RuntimeLease, StorageLease);
            }

            return task;
        }

        private TaskInterop NewVApp(CIClient client, OrgVdcInterop orgVdc)
        {
            TaskInterop task = null;
            // The target here is the new vApp name in quotes, and the entity is the data center.
            string action = string.Format(Strings.Core_NewCIVApp_Action, " \"" + Name + "\"");
            string entityDescription = orgVdc.Name;
            if (ShouldProcess(entityDescription, action))
            {
                task = client.VAppService.NewVApp(
                    Name,
                    orgVdc,
                    Description,
                    RuntimeLease,
                    StorageLease);
            }

            return task;
        }
    }
}
