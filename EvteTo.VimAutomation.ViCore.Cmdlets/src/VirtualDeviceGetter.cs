/*
 * Gathers the parent objects (virtual machines, templates and snapshots) whose devices a Get-
 * device cmdlet lists, and reports requested identifiers that produced no output.
 * GetMoListFromCmdletParameter calls GetDispachableMoList, which first turns device identifiers in
 * _previousIdValue and _id into parent machines or templates, appending them to _vms and
 * _templates, and then joins all three parent arrays. An empty result stops the cmdlet with an
 * invalid-argument error. After processing, EndProcessingErrorHandled matches each literal
 * identifier against the cached output and writes a non-terminating not-found error for each one
 * without a match.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using Template = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template;
using VirtualMachineSnapshot = EvteTo.VimAutomation.ViCore.Types.V1.VM.Snapshot;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="description">Used as base class for Get- VirtualDevice cmdlets</para>
   /// </summary>
   public abstract class VirtualDeviceGetter : BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// Parameter set shared by VM, Template, Snapshot and Name, so all four can be bound
      /// together.
      /// </summary>
      protected const string VIRTUAL_DEVICE_GETTER = "VirtualDeviceGetter";

      #endregion

      #region Parameters

      /// <summary>
      /// These two arrays hold bound values and also grow through CommonUtil.AppendValue while
      /// identifiers are resolved, so after GetParentsFromIds they mix both sources.
      /// </summary>
      private VirtualMachine[] _vms;
      private Template[] _templates;
      private VirtualMachineSnapshot[] _snapshots;
      private string[] _names;
      /// <summary>
      /// Not assigned in this class; when it holds values, each is resolved to a parent here and
      /// later checked against the output.
      /// </summary>
      protected string[] _id;

      /// <summary>
      /// <para type="description">Specified the Virtual MAchines to perform the operation on.</para>
      /// </summary>
      [Parameter(Mandatory = false, Position = 0, ValueFromPipeline = true, ParameterSetName = VIRTUAL_DEVICE_GETTER)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get { return _vms; }
         set { _vms = value; }
      }

      /// <summary>
      /// <para type="description">Specified the Templates to perform the operation on.</para>
      /// </summary>
      [Parameter(Mandatory = false, Position = 1, ValueFromPipeline = true, ParameterSetName = VIRTUAL_DEVICE_GETTER)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(Template))]
      public Template[] Template
      {
         get { return _templates; }
         set { _templates = value; }
      }

      /// <summary>
      /// <para type="description">Specified the Snapshots to perform the operation on.</para>
      /// </summary>
      [Parameter(Mandatory = false, Position = 2, ValueFromPipeline = true, ParameterSetName = VIRTUAL_DEVICE_GETTER)]
      [ValidateNotNull]
      public VirtualMachineSnapshot[] Snapshot
      {
         get { return _snapshots; }
         set { _snapshots = value; }
      }

      /// <summary>
      /// <para type="description">Filters the output by name.</para>
      /// </summary>    
      [Parameter(Mandatory = false, ParameterSetName = VIRTUAL_DEVICE_GETTER)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _names; }
         set { _names = value; }
      }
      #endregion

      #region Protected members

      protected VirtualDeviceGetter() : base()
      {
         _uidDispatchHelper.SimplifyIds = false;
      }

      /// <summary>
      /// Resolved to parents before _id, in the same way.
      /// </summary>
      protected string[] _previousIdValue;

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         var dispachableVMs = GetDispachableMoList();
         // No parent from any parameter or identifier is an error, and its message lists the
         // parameters from GetMandatoryParameterList.
         if (dispachableVMs.Count == 0)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_VirtualDeviceGetter_GetMoListFromCmdletParameter_InsufficientParameters",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               null,
               GetMandatoryParameterList());
         }

         moList = dispachableVMs.ToArray();
         // Name used for the object list handed back with moList.
         parameterName = "virtual device";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         // Null means a getter changes no object type.
         get { return null; }   // getters - no affected type
      }

      /// <summary>
      /// Joins VMs, then templates, then snapshots, with no removal of duplicates: a machine that
      /// was bound and also resolved from an identifier appears twice.
      /// </summary>
      protected virtual List<VIObjectCoreInterop> GetDispachableMoList()
      {
         var VMs = new List<VIObjectCoreInterop>();

         // Complete parent objects from identities
         GetParentsFromIds();

         if (_vms != null)
         {
            VMs.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vms));
         }

         if (_templates != null)
         {
            VMs.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_templates));
         }

         if (_snapshots != null)
         {
            VMs.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_snapshots));
         }

         return VMs;
      }

      private void GetParentsFromIds()
      {
         // The previous identifier value is resolved first, so its parents come before those of
         // _id in the arrays.
         GetParentsFromIds(_previousIdValue);
         GetParentsFromIds(_id);
      }

      private void GetParentsFromIds(string[] identifiers)
      {
         // Does nothing unless CommonUtil.HasValue reports values, so a null or empty array adds
         // no parents.
         if (CommonUtil.HasValue(identifiers))
         {
            foreach (var identity in identifiers)
            {
               // Internal id format: <connId>/VirtualMachineImpl-vm-1/78cc0c1f-f86f-4481-a74d-a3eafc2bcfe0/scsi0:0
               // or <product id=""auto-base""/>/VirtualMachineImpl-vm-1/78cc0c1f-f86f-4481-a74d-a3eafc2bcfe0/scsi0:0
               // or VirtualMachineImpl-vm-1/78cc0c1f-f86f-4481-a74d-a3eafc2bcfe0/scsi0:0

               if (DistinguishedName.IsDistinguishedName(identity))
               {
                  // Remove the device part
                  var connId = DistinguishedName.GetConnectionDn(identity);
                  // The connection part of the distinguished name picks the client; if no client
                  // matches, the identifier is skipped without an error.
                  var connection = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connId);

                  // Only VMs and Temlates are supported
                  if (connection != null)
                  {
                     // The parent is the name without its device part; only a parent whose key is
                     // "VirtualMachine" is looked up.
                     var parentDn = DistinguishedName.GetParentDn(identity);
                     var parentPair = DistinguishedName.GetRdnKey(parentDn);

                     if (parentPair == "VirtualMachine")
                     {
                        var inventory = connection.InventoryService.GetInventory(new[] { DistinguishedName.GetRdnValue(parentDn) }, null, null, true);
                        // Exactly one inventory match is required; none or several add nothing,
                        // and a match that is neither a virtual machine nor a template is ignored.
                        if (inventory.Count == 1)
                        {
                           if (inventory[0] is VirtualMachine)
                           {
                              CommonUtil.AppendValue(ref _vms, inventory[0] as VirtualMachine);
                           }
                           else if (inventory[0] is Template)
                           {
                              CommonUtil.AppendValue(ref _templates, inventory[0] as Template);
                           }
                        }
                     }
                  }
               }

               else
               {
                  // A plain identifier is split on '/' and used only when it has exactly two
                  // parts; for example "VirtualMachine-vm-1/4000" gives the parent name
                  // "VirtualMachine-vm-1".
                  var elements = identity.Split(new[] { '/' });
                  if (elements.Length == 2)
                  {
                     var parentName = elements[0];

                     // A prefix test, so names such as "VirtualMachineImpl-vm-1" also pass.
                     if (parentName.StartsWith("VirtualMachine"))
                     {
                        // Search parent in every connected servers
                        foreach (var defaultServer in Array.ConvertAll(SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState), serverInterop => serverInterop.GetClient()))
                        {
                           // Every default server is searched; any exception from one server is
                           // swallowed so the others are still tried, and a parent found on
                           // several servers is appended once per server.
                           try
                           {
                              var inventoryVm = defaultServer.InventoryService.GetInventory(new[] { parentName }, null, null, true);
                              if (inventoryVm.Count == 1)
                              {
                                 if (inventoryVm[0] is VirtualMachine)
                                 {
                                    CommonUtil.AppendValue(ref _vms, inventoryVm[0] as VirtualMachine);
                                 }
                                 else if (inventoryVm[0] is Template)
                                 {
                                    CommonUtil.AppendValue(ref _templates, inventoryVm[0] as Template);
                                 }
                              }
                           }
                           catch { }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Text placed in the insufficient-parameters error; overrides can name other parameters.
      /// </summary>
      protected virtual string GetMandatoryParameterList()
      {
         return "VirtualMachine, Template or Snapshot";
      }

      /// <summary>
      /// It is tested if all specified Ids have output. Otherwise there will be errors
      /// generated for the not found Ids
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Do the dirty ID/UID search job globally on cached results.
         // It is not the best but it is the only one way to check if id is (:. Illegal. :)
         if (!CommonUtil.IsEmpty(_id))
         {
            foreach (var id in _id)
            {
               // Identifiers with wildcard characters are skipped, so a wildcard that matches
               // nothing never raises a not-found error.
               if (!WildcardPattern.ContainsWildcardCharacters(id))
               {
                  var idMatcher = Sdk.Util10Ps.CommonUtil.CreateMatcher(new[] { id });
                  var isIdFound = false;
                  // Scans every cached output object and counts a match on either Id or Uid; the
                  // first match ends the scan.
                  foreach (VirtualDeviceInterop device in _outputHelper.OutputCache.Values)
                  {
                     if (Sdk.Util10Ps.CommonUtil.MatchAny(idMatcher, device.Id) || Sdk.Util10Ps.CommonUtil.MatchAny(idMatcher, device.Uid))
                     {
                        isIdFound = true;
                        break;
                     }
                  }

                  if (!isIdFound)
                  {
                     // Generating error
                     object[] attrs = this.GetType().GetCustomAttributes(typeof(System.Management.Automation.CmdletAttribute), false);
                     string noun = null;
                     // The noun is filled only when the cmdlet class carries exactly one Cmdlet
                     // attribute whose verb is "Get"; otherwise null goes into the message.
                     if (attrs.Length == 1
                        && ((System.Management.Automation.CmdletAttribute)attrs[0]).VerbName == "Get")
                     {
                        noun = ((System.Management.Automation.CmdletAttribute)attrs[0]).NounName;
                     }
                     // Non-terminating, so each missing identifier gets its own error and the
                     // cmdlet still ends normally.
                     MessageHelper.WriteNonTerminatingError(
                        ExceptionHelper.CreateClientSideException(
                           "Core_VirtualDeviceGetter_EndProcessingErrorHandled",
                           ErrorCategory.ObjectNotFound,
                           null,
                           null,
                           typeof(VimException),
                           ResourceHelper.ResourceService,
                           null,
                           noun,
                           "Id",
                           id));
                  }
               }
            }
         }

         // The output helper reports any requested name that matched no output object.
         _outputHelper.ReportErrorIfNotFound(
            _names as IList<string>,
            null);

         // Base handling runs only after all identifier and name errors have been written.
         base.EndProcessingErrorHandled();
      }
      #endregion
   }
}
