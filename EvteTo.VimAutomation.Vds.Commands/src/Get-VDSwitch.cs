/*
 * Implements Get-VDSwitch with three parameter sets. The Related set is handled directly: each
 * related object converts itself to switches, which are written out. The ById and Default sets go
 * through base processing. That processing builds one GetVDSwitchWorker per connection through
 * CreateWorker, passing the Id and Name arrays and the filter objects gathered by
 * GetMoListFromCmdletParameter. The worker sorts the filters by type, queries the switch service,
 * and writes each switch through WriteOutput. Before processing, Location entries that are not a
 * Datacenter or a Folder are rejected. At the end, Id and Name values are handed to the not-found
 * reporting.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.RelatedObject;
using EvteTo.VimAutomation.Vds.Types.V1.StringWrapper;
namespace EvteTo.VimAutomation.Vds.Commands
{
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
    using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
    using VMO = EvteTo.VimAutomation.Sdk.Interop.V1;
    using VMT = EvteTo.VimAutomation.Vds.Types.V1;
    
    [Cmdlet(VerbsCommon.Get, "VDSwitch", DefaultParameterSetName = "Default")]
    [OutputType(typeof(VDSwitch))]
    public class GetVDSwitch : VDCmdletBase, BaseCmdlet.ParallelConnectionExecutor
    {
        #region Constants

        /// <summary>
        /// These set names are compared with ParameterSetName, so they must match the names used in
        /// the Parameter attributes.
        /// </summary>
        private const string ID_PARAMETER_SET = "ById";
        private const string RELATED_OBJECT_SET = "Related";

        #endregion

        #region Properties
        
        /// <summary>
        /// When Id is given, the worker looks switches up by id only.
        /// </summary>
        [Parameter(ParameterSetName = ID_PARAMETER_SET)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public string[] Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string[] _id;

        [Parameter(ParameterSetName = "Default", Position = 0)]
        [ValidateNotNullOrEmpty]
        public string[] Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string[] _name;
        
        /// <summary>
        /// The declared type is FolderContainer, but TryValidateParameterListEx_OnProcessRecord
        /// keeps only Folder and Datacenter values.
        /// </summary>
        [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
        [Alias("Datacenter","Folder")]
        [ObnArgumentTransformation(typeof(Datacenter), typeof(Folder), Critical = true)]
        public FolderContainer[] Location
        {
            get { return _location; }
            set { _location = value; }
        }
        private FolderContainer[] _location;

        [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
        [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
        public VMHost[] VMHost
        {
            get { return _host; }
            set { _host = value; }
        }
        private VMHost[] _host;

        [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
        [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
        public VirtualMachine[] VM
        {
            get { return _vm; }
            set { _vm = value; }
        }
        private VirtualMachine[] _vm;

        /// <summary>
        /// RelatedObject is the only parameter of this set, so the Server parameter cannot be
        /// combined with it.
        /// </summary>
        [Parameter(ParameterSetName = RELATED_OBJECT_SET, ValueFromPipeline = true, Mandatory = true)]
        public VMT.RelatedObject.VDSwitchRelatedObjectBase[] RelatedObject { get; set; }
        
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof (Tag), Critical = true)]
        public Tag[] Tag { get; set; }

        [Parameter(ParameterSetName = "Default")]
        [Parameter(ParameterSetName = ID_PARAMETER_SET)]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }
        private VIServer[] _server;
        
        #endregion

        #region Private & Protected methods

        /// <summary>
        /// Runs after all pipeline input. Each argument array is passed together with the VIObject
        /// property it is compared against, before base completion runs.
        /// </summary>
        protected override void EndProcessingErrorHandled()
        {
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));
            
            base.EndProcessingErrorHandled();
        }
        
        /// <summary>
        /// All location, host, VM and tag filters are merged into one list. parameterName collects
        /// the names of the parameters that supplied values, so VMHost plus Tag gives "VMHost,
        /// Tag".
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VMO.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // Create MoList from the cmdlet parameters input
          List<VIObjectCore> coreObjectsList = new List<VIObjectCore>();
            parameterName = string.Empty;
            if (_location != null)
            {
                coreObjectsList.AddRange( _location);
                parameterName = "Location";
            }

            if (_host != null)
            {
                coreObjectsList.AddRange(_host);
                parameterName += (parameterName == string.Empty) ? "VMHost" : ", VMHost";
            }
            if (_vm != null)
            {
                coreObjectsList.AddRange(_vm);
                parameterName += (parameterName == string.Empty) ? "VM" : ", VM";
            }
            if (Tag != null)
            {
                coreObjectsList.AddRange(Tag);
                parameterName += (parameterName == string.Empty) ? "Tag" : ", Tag";
            }
            // With no filter objects the list is null rather than empty, and the worker then
            // leaves the location, host and VM filters null.
            moList = (coreObjectsList.Count == 0) ? null : MoHelper.ConvertToVersion<VMO.VIObjectCoreInterop>(coreObjectsList);
            isServerParameterObnOnly = false;
        }

        protected override List<VMO.Task.TaskInterop> DoWork(VDClient client, List<VMO.VIObjectCoreInterop> moList)
        {
            // This overload is never meant to run. The query is done by GetVDSwitchWorker.
            throw new System.NotImplementedException("The cmdlet logic is implemented in GetVDSwitchWorker class");
        }

        /// <summary>
        /// The Related set skips base processing, so it is not handled through the per-connection
        /// workers or the other sets' filters.
        /// </summary>
        protected override void ProcessRecordErrorHandled()
        {
            switch (ParameterSetName)
            {
                case RELATED_OBJECT_SET:
                    GetRelatedVDSwitches(RelatedObject);
                    break;
                default:
                    base.ProcessRecordErrorHandled();
                    break;
            }
        }

        /// <summary>
        /// Entries that are not VDSwitchRelatedObject are skipped without an error. A VimException
        /// from one related object is reported and the loop moves on, and switches already written
        /// for earlier objects stay in the output.
        /// </summary>
        private void GetRelatedVDSwitches(VMT.RelatedObject.VDSwitchRelatedObjectBase[] relatedObjects)
        {
            foreach (VMT.RelatedObject.VDSwitchRelatedObjectBase relatedObject in relatedObjects)
            {
                VDSwitchRelatedObject vdSwitchRelatedObject = relatedObject as VDSwitchRelatedObject;
                if (vdSwitchRelatedObject == null) continue;

                try
                {
                    foreach (VDSwitchInterop vdSwitch in vdSwitchRelatedObject.ToVDSwitch())
                    {
                        WriteObject(vdSwitch);
                    }
                }
                catch (VimException ex)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    continue;
                }
            }
        }

        #endregion

        #region Implementation of ParallelConnectionExecutor

        /// <summary>
        /// The worker gets the current Id and Name arrays together with the objects for this
        /// connection. The Location, VMHost, VM and Tag values reach the worker only through
        /// moList.
        /// </summary>
        public BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VMO.VIObjectCoreInterop> moList)
        {
            return new GetVDSwitchWorker(outputSink, connectionId, moList, _id, _name);
        }

        /// <summary>
        /// Workers write their results through this method, which passes them to the cmdlet's
        /// output.
        /// </summary>
        public void WriteOutput(object obj)
        {
            this.WriteObject(obj);
        }

        #endregion

        #region Private methods
      /// <summary>
      /// Each location that is neither a Folder nor a Datacenter is reported as a non-terminating
      /// error and dropped. For example, a Datacenter plus one other container leaves just the
      /// Datacenter and returns true. If none are left, _location becomes null and false is
      /// returned. A missing or empty Location passes unchanged.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         bool areLocationsValid = true;
         if (!CommonUtil.IsEmpty(_location))
         {
            List<FolderContainer> validLocations = new List<FolderContainer>();
            foreach (FolderContainer container in _location)
            {
               // The parameter can be a Datacenter or a Folder
               if (!(container is Folder || container is Datacenter))
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                      "Vds_GetVDSwitch_TryValidateParameterList_OnProcessRecord_InvalidLocation",
                      nameof(Location), new string[] { container.GetType().Name }));
                  continue;
               }
               validLocations.Add(container);
            }
            if (validLocations.Count > 0)
            {
               // The filtered array replaces the bound value, so GetMoListFromCmdletParameter only
               // sees valid locations.
               _location = validLocations.ToArray();
            }
            else
            {
               _location = null;
               areLocationsValid = false;
            }
         }
         return areLocationsValid;
      }
      #endregion
   }

    /// <summary>
    /// Runs the switch query for one connection, using the id and name values captured from the
    /// cmdlet when the worker is created.
    /// </summary>
    public class GetVDSwitchWorker : VDCmdletWorker
    {
        #region Private fields

        private readonly string[] _name;
        private readonly string[] _id;
        
        #endregion

        #region Constructors

        public GetVDSwitchWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] id, string[] name)
            : base(outputSink, connectionId, moList)
        {
            _id = id;
            _name = name;
        }

        #endregion

        #region CmdletWorker overrides

        /// <summary>
        /// Each filter object is sorted by its runtime type, and objects of any other type are
        /// ignored. The tag list is never null, but the location, host and VM lists stay null when
        /// there are no filter objects.
        /// </summary>
        protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            List<VIContainerInterop> location = null;
            List<VMHostInterop> host = null;
            List<VirtualMachineInterop> vm = null;
            List<TagInterop> tag = new List<TagInterop>();
            if (moList != null)
            {
                location = new List<VIContainerInterop>();
                host = new List<VMHostInterop>();
                vm = new List<VirtualMachineInterop>();
                foreach (VIObjectCoreInterop viObject in moList)
                {
                    if (viObject is DatacenterInterop || viObject is FolderInterop)
                    {
                        location.Add((VIContainerInterop)viObject);
                    }
                    else if (viObject is VMHostInterop)
                    {
                        host.Add((VMHostInterop)viObject);
                    }
                    else if (viObject is VirtualMachineInterop)
                    {
                        vm.Add((VirtualMachineInterop)viObject);
                    }
                    else if (viObject is TagInterop)
                    {
                        tag.Add((TagInterop)viObject);
                    }
                }
            }
            try
            {
                IEnumerable<VDSwitchInterop> vdSwitches = null;

                // Id takes precedence, so Name and all filter objects are ignored when ids are
                // given.
                if (_id != null)
                {
                    vdSwitches = Client.VDSwitchService.GetVDSwitchById(_id);
                }
                else
                {
                    vdSwitches = Client.VDSwitchService.GetVDSwitch(_name, location, host, vm, tag);
                }

                // A null result from the service is treated as no matches.
                if (vdSwitches != null)
                {
                    foreach (VDSwitchInterop vdSwitch in vdSwitches)
                    {
                        this.WriteOutput(vdSwitch);
                    }
                }
            }
            catch (VimException ex)
            {
                // Only VimExceptions are caught and reported here. Other exceptions leave the
                // worker.
                CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }

            // No tasks are returned, because the switches are written through WriteOutput.
            return null;
        }
        #endregion
    }
}
