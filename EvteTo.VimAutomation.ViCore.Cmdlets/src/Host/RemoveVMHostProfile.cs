/*
 * Removes host profiles, or clears the profile association of hosts and clusters, depending on
 * which parameter set is bound. GetMoListFromCmdletParameter turns the bound Profile or Entity
 * array into the core object list and reports which parameter it came from. DoWork chooses its
 * branch by testing Profile for null in the same way, then handles each object on its own. Every
 * object goes through a ShouldProcess check and its own try/catch, so one failure does not stop
 * the rest. Because ConfirmImpact is High, PowerShell asks for confirmation by default unless
 * -Confirm:$false is given.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using VMH = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Remove, "VMHostProfile", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveVMHostProfile : BaseCmdlet
   {
      #region private members
      private const string ProfileParameterSet = "ProfileParameterSet";
      private const string EntityParameterSet = "EntityParameterSet";
      #endregion
      #region parameters

      /// <summary>
      /// Profile binds by position 0 and from the pipeline, and is mandatory in its set through
      /// ViParameter.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, ParameterSetName = ProfileParameterSet)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory=true)]
      [ObnArgumentTransformation(typeof(VMHostProfile))]
      public VMHostProfile[] Profile
      {
          get { return _profile; }
          set { _profile = value; }
      }
      private VMHostProfile[] _profile;

      /// <summary>
      /// Entity has no Position, so in this set Server takes position 0, while in the profile set
      /// Server follows Profile at position 1.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = EntityParameterSet)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory=true)]
      [ObnArgumentTransformation(typeof(VMHost), typeof(Cluster))]
      public InventoryItem[] Entity
      {
          get { return _entity; }
          set { _entity = value; }
      }
      private InventoryItem[] _entity;

      [Parameter(Position = 1, ParameterSetName = ProfileParameterSet)]
      [Parameter(Position = 0, ParameterSetName = EntityParameterSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server
      {
          get { return _server; }
          set { _server = value; }
      }
      private VIServer[] _server;
      #endregion
      #region properties

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return BaseCmdlet.GetConnectionListFromParameter(_server); }
      }
      #endregion
      #region c-ors

      public RemoveVMHostProfile()
      {
         // _opName is formatted into each ShouldProcess message built in DoWork.
         _opName = VMH.Core_RemoveVMHostProfile_Ctor_OperationName;
      }
      #endregion
      #region overrides

      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Profile is tested first, and DoWork tests it in the same way, so both methods agree on
         // which list is in use.
         if (Profile != null)
         {
            parameterName = "Profile";
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_profile);
         }
         else if (Entity != null)
         {
            parameterName = "Entity";
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_entity);
         }
         else
         {
            // This case is reached only if neither parameter is bound; it reports an empty
            // parameter name and a null list.
            parameterName = "";
            moList = null;
         }
         // The flag is set to true on every path.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string actionCaption = VMH.Core_RemoveVMHostProfile_DoWork_ActionCaption;

         if (Profile != null)
         {
            // The incoming list is cast to VMHostProfileInterop elements, because this branch is
            // taken only when Profile was bound.
            foreach ( var p in
               CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, VMHostProfileInterop>(
                 CommonUtil.NullToDefault(moList)))
            {
               string actionMessage = string.Format(VMH.Core_RemoveVMHostProfile_DoWork_ActionMessage_Profile,
                                                    _opName,
                                                    p.Name);
               // With -WhatIf, or a declined prompt, the profile is skipped and nothing is called
               // for it.
               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  try
                  {
                     client.SystemManagementService.RemoveVMHostProfile(p);
                  }
                  catch (VimException vEx)
                  {
                        // A VimException is reported as a non-terminating error, and the loop
                        // moves on to the next profile.
                        _messageHelper.WriteNonTerminatingError(vEx);
                  }
               }
            } 
         }
         else
         {
            // This branch handles hosts or clusters as VIObjectInterop; only their Name is needed
            // for the message.
            foreach (var e in
               CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, VIObjectInterop>(
                 CommonUtil.NullToDefault(moList)))
            {
               string actionMessage = string.Format(VMH.Core_RemoveVMHostProfile_DoWork_ActionMessage_Entity,
                                                    _opName,
                                                    e.Name);
               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  try
                  {
                     // Passing null as the profile clears the entity's association instead of
                     // deleting any profile.
                     client.SystemManagementService.AssociateVMHostProfile(e, null);
                  }
                  catch (VimException vEx)
                  {
                        _messageHelper.WriteNonTerminatingError(vEx);
                  }
               }
            } 
         }
         // Nothing runs as a tracked task, so an empty list is always returned.
         return new List<TaskInterop>();
      }
      #endregion
   }
}
