using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Lists users by identifier, or by name, organization and role in the default set.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "CIUser", DefaultParameterSetName = DefaultParamSet)]
   [OutputType(typeof(CIUser))]
   public class GetCIUser : CIBaseCmdlet, BaseCmdlet.ParallelConnectionExecutor
   {
      #region Parameters sets

      private const string GetByIdParamSet = "GetById";
      private const string DefaultParamSet = "Default";

      #endregion

      #region Cmdlets parameters

      /// <summary>
      /// Specifies the role of the user.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIRole), Critical = true)]
      public CIRole[] Role { get; set; }

      /// <summary>
      /// Specifies one or more user identifiers.
      /// </summary>
      [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Id { get; set; }

      /// <summary>
      /// Specifies one or more names of user objects.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name { get; set; }

      /// <summary>
      /// The organization of the users to retrieve.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Org), Critical = true)]
      public Org[] Org { get; set; }

      /// <summary>
      /// On-Say-No argument transformation needs to be ran against this parameter for the ValueFromPipeline behavior. 
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      #endregion

      #region ConversionHelper methods

      /// <summary>
      /// Organizations and roles are merged into one list; the worker later separates them by type.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // If cmdlet parameter is given through pipeline.The following method will be called after each object through pipeline
         var moListLocal = new List<VIObjectCoreInterop>();
         moList = null;
         var dependentCmdletParameters = new List<string>();

         if (!CommonUtil.IsEmpty(Org))
         {
            dependentCmdletParameters.Add("Org");
            moListLocal.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org));
         }

         if (!CommonUtil.IsEmpty(Role))
         {
            // The label written here is "CIRole", not the parameter name "Role".
            dependentCmdletParameters.Add("CIRole");
            moListLocal.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Role));
         }

         parameterName = string.Join(",", dependentCmdletParameters.ToArray());
         
         // moList is left null rather than an empty array when neither filter supplied objects.
         if (moListLocal.Count != 0)
         {
            moList = moListLocal.ToArray();
         }

         isServerParameterObnOnly = false;
      }

      #endregion

      #region ParallelConnectionExecutor Members

      /// <summary>
      /// Name and Id go to the worker directly; organizations and roles travel inside moList.
      /// </summary>
      public BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetCIUserWorker(ParameterSetName, outputSink, connectionId,
            CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), Name, Id);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion

      /// <summary>
      /// Processes given set of cloud client objects and returns list of TaskInterop.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // Cmdlet logic is moved to GetCIUserWorker.DoWork
         throw new NotImplementedException("The cmdlet logic is implemented in GetProviderVdcWorker class");
      }
      
      /// <summary>
      /// Runs after all input is processed; each requested Id or Name with no match is reported as
      /// not found, before the base handling.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));
         base.EndProcessingErrorHandled();
      }

      /// <summary>
      /// Cmdlet worker for processing cmdlet on given client
      /// </summary>
      public class GetCIUserWorker : CICmdletWorker
      {
         private readonly string _parameterSetName;
         private readonly string[] _id;
         private readonly string[] _name;
         /// <summary>
         /// Both lists start empty, so the query always gets arrays, possibly of zero length, and
         /// never null.
         /// </summary>
         private readonly List<CIRole> _role = new List<CIRole>();
         private readonly List<Org> _organization = new List<Org>();

         /// <summary>
         /// Constructs GetCIUserWorker
         /// </summary>
         /// <param name="sink">Cmdlet output sink</param>
         /// <param name="connectionId">Cloud connection ID that is used to create CIClient</param>
         /// <param name="moList">Objects to process</param>
         /// <param name="name">Names of the users</param>
         /// <param name="id">ID of the users</param>
         public GetCIUserWorker(string parameterSetName, ThreadSafeList sink, string connectionId, List<CIObjectCoreInterop> moList, string[] name, string[] id) : base(sink, connectionId, moList)
         {
            _parameterSetName = parameterSetName;
            _id = id;
            _name = name;

            if (!CommonUtil.IsEmpty(moList))
            {
               // Items that are neither Org nor CIRole are skipped without any error.
               foreach (var item in moList)
               {
                  if (item is Org)
                  {
                     _organization.Add(item as Org);
                  }
                  else if (item is CIRole)
                  {
                     _role.Add(item as CIRole);
                  }
               }
            }
         }

         /// <summary>
         /// Processes given set of cloud client objects and returns list of TaskInterop.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            IEnumerable<CIUserInterop> result = null;

            switch (_parameterSetName)
            {
               case DefaultParamSet:
                  // Name may still be null here; organization and role arrays are at worst empty.
                  result = Client.UserService.GetUser(_name, _organization.ToArray(),_role.ToArray());
                  break;
              case GetByIdParamSet:
                  result = Client.UserService.GetUser(_id);
                  break;
            }

            // If the parameter set name matches neither case, result stays null and this loop
            // would fail.
            foreach (var item in result)
            {
               WriteOutput(item);
            }          

            return null; //No tasks
         }
      }
   }
}
