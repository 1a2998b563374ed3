using System.IO;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Provider.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Profile
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using Interop.V1.Task;
   using Sdk.Types.V1;
   using Sdk.Types.V1.ErrorHandling.VimException;
   using Sdk.Util10;
   using Sdk.Util10.ErrorHandling;
   using Sdk.Util10Ps.BaseCmdlet;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Inventory;
   using ViCore.Types.V1;
   using ViCore.Types.V1.Inventory;
   using ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using ViCore.Util10Ps.Provider;

   /// <summary>
   /// This cmdlet imports profile for host managed by vCenter Server from file.In default operation mode creates new profile 
   /// with the given name and description and sets its configuration as it is read from the given configuration file. 
   /// ReferenceHost can be specified in this operation mode, if given its configuration is used to create the profile.
   /// </summary>
   [Cmdlet(VerbsData.Import, "VMHostProfile", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
   [OutputType(typeof(VMHostProfile))]
   public class ImportVMHostProfile : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">The file in the local file system containing information to be imported.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string FilePath
      {
         get { return _filePath; }
         set { _filePath = value; }
      }

      private string _filePath;

      /// <summary>
      /// <para type="description">Name of the new VMHost profile. Should be unique in one vCenter Server.</para>
      /// </summary>
      [Parameter(Position = 1, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      private string _name;

      /// <summary>
      /// <para type="description">Reference host to be used to import profile from file.</para>
      /// </summary>
      [Parameter(Position = 2, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost ReferenceHost
      {
         get { return _referenceHost; }
         set { _referenceHost = value; }
      }

      private VMHost _referenceHost;

      /// <summary>
      /// <para type="description">Description of the new VMHost profile.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }

      private string _description;

      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      private VIServer[] _server;
      #endregion

      #region Properties overrides

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion

      /// <summary>
      /// Imports one profile per call and always returns an empty task list, since the profile
      /// object is written directly rather than tracked as a task.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string action = Strings.Core_ImportVMHostProfile_DoWork_ActionCaption;
         string actionMessage = string.Format(Strings.Core_ImportVMHostProfile_DoWork_ActionMessage, _filePath);

         // Declining the confirmation, or running with WhatIf, skips the import and still returns
         // an empty list.
         if (!ShouldProcess(actionMessage, actionMessage, action)) 
            return new List<TaskInterop>();

         try
         {
            WriteObject(
               client.SystemManagementService.ImportVMHostProfile(
                  SharedParameterHelper.GetAbsoluteFilePath(SessionState.Path, _filePath),
                  _name,
                  _description,
                  MoHelper.ConvertToVersion<VMHostInterop>(_referenceHost))
            );
         }
         catch (ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound e)
         {
            // A missing reference host is reported without stopping the pipeline, so later records
            // still run.
            _messageHelper.WriteNonTerminatingError(e);
         }
         catch (ViCore.Types.V1.ErrorHandling.DuplicateName)
         {
            // Name clashes, bad names and runtime faults stop the cmdlet; these are caught before
            // the general VimException handler so they are not downgraded to non-terminating
            // errors.
            throw;
         }
         catch (ViCore.Types.V1.ErrorHandling.InvalidName)
         {
            throw;
         }
         catch (ViCore.Types.V1.ErrorHandling.RuntimeFault)
         {
            throw;
         }
         catch (IOException e)
         {
            // File read errors end the whole command rather than a single record.
            throw ExceptionHelper.MakeDistributedTerminatingError(e);
         }
         catch (VimException e)
         {
            _messageHelper.WriteNonTerminatingError(e);
         }

         return new List<TaskInterop>();
      }
   }
}
