/*
 * Implements Get-CIRole, which fetches roles by Id, or by Name and/or the users holding them. For
 * each input, GetMoListFromCmdletParameter gathers any User objects into the object list.
 * CreateWorker then builds a GetCIRoleWorker per connection, passing it that list, the parameter
 * set, Name and Id. The worker's DoWork queries the role service and writes each role out through
 * the shared sink. After all input is processed, EndProcessingErrorHandled hands the requested Ids
 * and Names to the output helper.
 */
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
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   [Cmdlet(VerbsCommon.Get, "CIRole", DefaultParameterSetName = DefaultParamSet)]
   [OutputType(typeof(CIRole))]
   public class GetCIRole : CIBaseCmdlet, BaseCmdlet.ParallelConnectionExecutor
   {
      #region Parameter sets

      /// <summary>
      /// Parameter set where Id is mandatory and Name and User are unavailable.
      /// </summary>
      private const string GetByIdParamSet = "GetById";
      /// <summary>
      /// Default set, where Name and User may be combined or both omitted.
      /// </summary>
      private const string DefaultParamSet = "Default";

      #endregion

      #region Cmdlet parameters

      /// <summary>
      /// Specifies one or more role identifiers.
      /// </summary>
      [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Id { get; set; }

      /// <summary>
      /// Specifies one or more role names.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name { get; set; }

      /// <summary>
      /// Users whose roles are wanted; accepted from the pipeline and carried to the worker as the
      /// object list, not as a field.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIUser), Critical = true)]
      public CIUser[] User { get; set; }

      /// <summary>
      /// On-Say-No argument transformation needs to be ran against this parameter for the ValueFromPipeline behavior. 
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      #endregion

      #region ParallelConnectionExecutor Members

      public BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // Name and Id are read here from the cmdlet, so the worker keeps its own copy of the
         // values bound at creation time.
         return new GetCIRoleWorker(ParameterSetName, outputSink, connectionId, CommonUtil
            .DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), Name, Id);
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
         // Cmdlet logic is moved to GetCIRoleWorker.DoWork
         throw new NotImplementedException("The cmdlet logic is implemented in GetProviderVdcWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Runs after all input is processed and passes the requested values with the VIObject
         // property to match them against, so the helper can report Ids or Names that produced no
         // output.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));
         base.EndProcessingErrorHandled();
      }

      #region ConversionHelper methods

      /// <summary>
      /// If cmdlet parameter is given through pipeline.The following method will be called after each object through pipeline
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var moListLocal = new List<VIObjectCoreInterop>();
         // Stays null unless at least one user was given, so the base class sees no objects rather
         // than an empty list.
         moList = null;
         var dependentCmdletParameters = new List<string>();
         
         if (!CommonUtil.IsEmpty(User))
         {
            dependentCmdletParameters.Add("User");
            // Example: two users piped in give parameterName "User" and a two-element moList.
            moListLocal.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(User));
         }

         parameterName = string.Join(",", dependentCmdletParameters.ToArray());
         
         if (moListLocal.Count != 0)
         {
            moList = moListLocal.ToArray();
         }

         // Set to false here, unlike in Get-CINetworkAdapter, which sets it to true.
         isServerParameterObnOnly = false;
      }

      #endregion

      /// <summary>
      /// Cmdlet worker for processing cmdlet on given client
      /// </summary>
      public class GetCIRoleWorker : CICmdletWorker
      {
         private readonly string _parameterSetName;
         private readonly string[] _id;
         private readonly string[] _name;
         private readonly CIUser[] _user;

         public GetCIRoleWorker(string parameterSetName, ThreadSafeList sink, string connectionId, List<CIObjectCoreInterop> moList, string[] name, string[] id) : base(sink, connectionId, moList)
         {
            _parameterSetName = parameterSetName;
            _id = id;
            _name = name;

            // Only User objects reach moList, so the whole list is downcast to users; with no
            // users, _user stays null.
            if (!CommonUtil.IsEmpty(moList))
            {
               var user = CommonUtil.DowncastList<CIObjectCoreInterop, CIUserInterop>(moList);
               _user = user.ToArray();
            }
         }

         /// <summary>
         /// Processes given set of cloud client objects and returns list of TaskInterop.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            IEnumerable<CIRoleInterop> result = null;

            switch (_parameterSetName)
            {
               case DefaultParamSet:
                  // The user filter and name filter go to the service together; either may be null
                  // when its parameter was not supplied.
                  result = Client.RoleService.GetRole(_name, _user);
                  break;
               case GetByIdParamSet:
                  // Lookup by identifiers alone; users and names cannot be supplied in this set.
                  result = Client.RoleService.GetRole(_id);
                  break;
            }

            foreach (var item in result)
            {
               // Each role goes to the worker's output rather than straight to the pipeline.
               WriteOutput(item);
            }

            // Retrieval starts no server tasks, so there is nothing to return.
            return null; //No tasks
         }
      }
   }
}
