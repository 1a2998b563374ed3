/*
 * Retrieves VM templates with one of three queries chosen by parameter set: by vApp template, by
 * id, or by catalog, with an optional name filter for the template and catalog queries.
 * GetMoListFromCmdletParameter merges the Catalog and VAppTemplate arguments into one object list.
 * CreateWorker hands that list, the active parameter set name, and the Id and Name values to
 * GetCIVMTemplateWorker, which splits the list into catalog and template lists. The worker's
 * DoWork calls the service overload for the active set, writes its results, and routes
 * VimException to the error service.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// This cmdlet retrieves vCloud Director VM templates.
   /// By default it retrieves all vCloud Director VM templates on the connected server.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "CIVMTemplate", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = GETBYVAPPTEMPLATE_PARAMETER_SET)]
   [OutputType(typeof(CIVMTemplate))]
   public class GetCIVMTemplate : CIBaseCmdlet, ParallelConnectionExecutor
   {
      #region Constants

      /// <summary>
      /// GetByVAppTemplate is the default, and VAppTemplate is optional there, so a call with no
      /// arguments queries with an empty template list.
      /// </summary>
      private const string GETBYVAPPTEMPLATE_PARAMETER_SET = "GetByVAppTemplate";
      private const string GETBYID_PARAMETER_SET = "GetById";
      private const string GETBYCATALOG_PARAMETER_SET = "GetByCatalog";

      #endregion

      #region Parameters

      [Parameter(Mandatory = false, ParameterSetName = GETBYVAPPTEMPLATE_PARAMETER_SET, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(CIVAppTemplate), Critical = true)]
      public CIVAppTemplate[] VAppTemplate { get; set; }

      [Parameter(Mandatory = true, ParameterSetName = GETBYID_PARAMETER_SET)]
      public string[] Id { get; set; }

      /// <summary>
      /// Catalog is mandatory in GetByCatalog, so supplying it selects that set.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = GETBYCATALOG_PARAMETER_SET, ValueFromPipeline = true)]
      [ViParameter(Mandatory=true)]
      [ObnArgumentTransformation(typeof(Catalog), Critical = true)]
      public Catalog[] Catalog { get; set; }

      /// <summary>
      /// Name is positional in the template and catalog sets only; the GetById query has no name
      /// filter.
      /// </summary>
      [Parameter(Mandatory = false, ParameterSetName = GETBYVAPPTEMPLATE_PARAMETER_SET, Position = 0)]
      [Parameter(Mandatory = false, ParameterSetName = GETBYCATALOG_PARAMETER_SET, Position = 0)]
      public string[] Name { get; set; }

      /// <summary>
      /// Without a ParameterSetName, Server belongs to every parameter set.
      /// </summary>
      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      #endregion

      #region BaseCmdlet Overrides

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetCIVMTemplateWorker class");
      }

      /// <summary>
      /// Catalog and VAppTemplate are in different parameter sets, so normally only one is
      /// non-empty, and parameterName names that one. The list stays null when neither is supplied.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName,
         out bool isServerParameterObnOnly)
      {
         List<VIObjectCoreInterop> list = new List<VIObjectCoreInterop>();
         moList = null;
         parameterName = null;
         if (! CommonUtil.IsEmpty(Catalog))
         {
            parameterName = "Catalog";
            list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Catalog));
         }
         if (! CommonUtil.IsEmpty(VAppTemplate))
         {
            parameterName = "VAppTemplate";
            list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VAppTemplate));
         }
         if (list.Count != 0)
         {
            moList = list.ToArray();
         }
         isServerParameterObnOnly = false; // No fallback to Client.Context;

      }
      #endregion

      #region ParallelConnectionExecutor members
      public void WriteOutput(object obj)
      {
         base.WriteObject(obj);
      }

      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));
         base.EndProcessingErrorHandled();
      }

      /// <summary>
      /// The active ParameterSetName is captured here as a string, because the worker cannot read
      /// the cmdlet's binding state.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, String connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetCIVMTemplateWorker(ParameterSetName, outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), Id, Name);
      }

      #endregion

      #region Worker

      public class GetCIVMTemplateWorker : CICmdletWorker
      {
         private readonly String[] _id;
         private readonly String[] _name;
         private readonly String _parameterSetName;
         /// <summary>
         /// Both lists start non-null, so the service receives an empty list, not null, when no
         /// object of that type was passed.
         /// </summary>
         private readonly List<CIVAppTemplateInterop> _vAppTemplate = new List<CIVAppTemplateInterop>();
         private readonly List<CatalogInterop> _catalog = new List<CatalogInterop>();

         public GetCIVMTemplateWorker(String parameterSetName, ThreadSafeList outputSink, String connectionId, List<CIObjectCoreInterop> moList, string[] id, string[] name)
            : base(outputSink, connectionId, moList)
         {
            this._parameterSetName = parameterSetName;
            this._id = id;
            this._name = name;
            // Fills the catalog and template lists from moList; DoWork later passes them to the
            // service.
            CommonUtil.DispatchItemsByType(moList, _catalog, _vAppTemplate);
         }

         /// <summary>
         /// The set name is fixed for the call, so at most one branch runs. A set name outside the
         /// three constants writes nothing. Returning null reports that no tasks were started.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            try
            {
               if (_parameterSetName == GETBYVAPPTEMPLATE_PARAMETER_SET)
               {
                  WriteOutput(Client.VmTemplateService.GetCIVMTemplate(_name, _vAppTemplate), true);
               }

               if (_parameterSetName == GETBYID_PARAMETER_SET)
               {
                  WriteOutput(Client.VmTemplateService.GetCIVMTemplate(_id), true);
               }

               if (_parameterSetName == GETBYCATALOG_PARAMETER_SET)
               {
                  WriteOutput(Client.VmTemplateService.GetCIVMTemplate(_name, _catalog), true);
               }
            }
            catch (VimException ex)
            {
               // A VimException is handed to the core error service instead of escaping DoWork;
               // any other exception type still propagates.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }

            return null;
         }
      }

      #endregion
   }
   
}
