/*
 * Creates, removes and moves datastores, and handles their maintenance mode and storage I/O
 * control, by calling vSphere managed objects such as HostDatastoreSystem, StorageResourceManager
 * and Folder. Public entry points check their inputs, build the server-side spec, make the call
 * and turn raw server faults into VimException types through the client's error service.
 * Long-running server operations are looked up by task id and wrapped in client-side tasks whose
 * delegates return a freshly built datastore object. Shared helpers pick NFS and VMFS versions and
 * filter datastores by name, and all of them work through the connection held in _client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
	#region Namespace Usings
	using DatastoreManagement = EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
	using Inventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
	using Task = EvteTo.VimAutomation.ViCore.Impl.V1.Task;
	#endregion

	#region Using directives
	using EvteTo.Vim;
	using EvteTo.VimAutomation.ViCore.Interop.V1;
	using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
	using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
	using EvteTo.VimAutomation.ViCore.Types.V1;
	using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
	using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
	using EvteTo.VimAutomation.ViCore.Util10;
	using ErrorHandling = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
	using EvteToT = EvteTo.VimAutomation.ViCore.Interop.V1.Task;
	using EvteTo.VimAutomation.ViCore.Impl.V1.ErrorHandling;
	using EvteTo.VimAutomation.Sdk.Util10;
	using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
	using EvteTo.VimAutomation.Sdk.Types.V1;
	using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
	using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
	using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
	using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
	using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
	#endregion

	public partial class StorageServiceImpl : StorageService
	{
		#region Private methods

		/// <summary>
		/// Reports storage DRS recommendations that block entering maintenance mode as one
		/// client-side InvalidArgument error. The message names the datastore and lists each
		/// recommendation. Storage migration actions list the VM and its destination, and other
		/// actions list the reason, key and target. Recommendations with no actions list only the
		/// reason and key. Nothing is applied here.
		/// </summary>
		private void ReportEnterMaintenanceModeRecomendations(DatastoreInterop datastore, StoragePlacementResult maintenanceModeResult)
		{
			StringBuilder recommendations = new StringBuilder();
			// The leading blank line makes the list start on its own line after the formatted
			// message text.
			recommendations.AppendLine();
			foreach (ClusterRecommendation recommendation in maintenanceModeResult.Recommendations)
			{
				if (recommendation.Action != null)
				{
					foreach (ClusterAction action in recommendation.Action)
					{
						if (action is StorageMigrationAction)
						{
							recommendations.AppendLine(String.Format(Impl.Resources.Strings.Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_MigrationRecommendationAction,
								((StorageMigrationAction)action).Vm.ToString(), ((StorageMigrationAction)action).Destination.ToString()));
						}
						else
						{
							recommendations.AppendLine(String.Format(Impl.Resources.Strings.Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_GenericRecommendationAction,
								recommendation.ReasonText, recommendation.Key, action.Target.ToString()));
						}
					}
				}
				else
				{
					recommendations.AppendLine(String.Format(Impl.Resources.Strings.Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_Recommendation,
						recommendation.ReasonText, recommendation.Key));
				}
			}

			// The error goes through ProcessError rather than being thrown, so the caller's flow
			// goes on after the report.
			CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
				"Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_ApplyRecommendations",
				ErrorCategory.InvalidArgument,
				null,
				null,
				typeof(ViError),
				ResourceHelper.ResourceService,
				_client.ConnectionId,
				new object[] { datastore.Name, recommendations.ToString() }));
		}

		/// <summary>
		/// Applies every storage DRS recommendation returned for entering maintenance mode, then
		/// follows the server's maintenance mode task inside a client-side task. The keys are
		/// copied before the delegate runs, so the delegate works on a fixed array.
		/// </summary>
		private TaskInterop ApplyEnterMaintenanceModeSdrsRecommendation(DatastoreInterop datastore, TaskInterop enterMaintenanceModeTask, StoragePlacementResult maintenanceModeResult)
		{
			List<string> recommendationKeyList = new List<string>();
			foreach (ClusterRecommendation recommendation in maintenanceModeResult.Recommendations)
			{
				recommendationKeyList.Add(recommendation.Key);
			}
			return EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(null, null, null,
				delegate(EvteTo.VimAutomation.Sdk.Interop.V1.Task.ClientSideTask task, Object taskResult)
				{
					// error records whether applying the recommendations failed. It decides
					// whether the server task is stopped or waited on.
					bool error = false;
					DatastoreInterop result = null;

					((EvteTo.VimAutomation.Sdk.Util10.Task.ClientSideTaskImpl)task).SetPercentComplete(enterMaintenanceModeTask.PercentComplete);

					try
					{
						ApplySdrsRecommendation(recommendationKeyList.ToArray());
					}
					catch (VimException ex)
					{
						// When applying fails, the fault is reported, the maintenance mode task is
						// stopped instead of left waiting, and the delegate returns null.
						error = true;
						CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
					}

					if (error)
					{
						this._client.TaskService.StopTask(enterMaintenanceModeTask);
					}
					else
					{
						// WaitForTask may throw exception and then Stop task cmdlet will be invoked
						this._client.TaskService.WaitForTask(enterMaintenanceModeTask, delegate(EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop serverTask, object serverTaskResult, bool writeResultToScreen)
						{
							((EvteTo.VimAutomation.Sdk.Util10.Task.ClientSideTaskImpl)task).SetPercentComplete(task.PercentComplete);
							if (writeResultToScreen && serverTaskResult is VimException)
							{
								CoreServiceFactory.CoreService.ErrorService.ProcessError((VimException)serverTaskResult);
							}
						});

						// A new datastore object is built after the wait, so the result reflects
						// the datastore's state once the task has finished.
						result = CreateSmartLazyDatastoreObject(datastore);
					}
					return result;
				});
		}

		/// <summary>
		/// Sends the given recommendation keys to the StorageResourceManager in a single call. Any
		/// raw server exception is converted and rethrown as the client's error type.
		/// </summary>
		private void ApplySdrsRecommendation(string[] key)
		{
			StorageResourceManager storageResourceManager = TryGetStorageResourceManager();
			try
			{
				storageResourceManager.ApplyStorageDrsRecommendation(key);
			}
			catch (Exception ex)
			{
				throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_ApplySdrsRecommendation_ViError", ex);
			}
		}

		/// <summary>
		/// Starts the server's exit maintenance mode task and wraps it in a client-side task whose
		/// result is a new datastore object.
		/// </summary>
		private TaskInterop DatastoreExitMaintenanceMode(DatastoreInterop datastore, EvteTo.Vim.Datastore datastoreView, bool isRequestedAsync)
		{
			ManagedObjectReference moRef;
			try
			{
				moRef = datastoreView.DatastoreExitMaintenanceMode_Task();
			}
			catch (Exception ex)
			{
				throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetDatastoreMaintenanceMode_ViError", ex);
			}

			// The server task is looked up by its moRef-derived id and tagged with the exit
			// maintenance mode cmdlet task name and the caller's async flag.
			TaskInterop enterMaintenanceModeTask =
				_client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moRef, "Task"),
																		new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_DATASTORE_EXIT_MAINTENANCE_MODE, isRequestedAsync));

			return EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(null, enterMaintenanceModeTask, null,
				delegate(EvteTo.VimAutomation.Sdk.Interop.V1.Task.ClientSideTask task, Object taskResult)
				{
					return CreateSmartLazyDatastoreObject(datastore);
				});
		}

		/// <summary>
		/// Changes storage I/O control settings only when at least one of the two values is given.
		/// When both are null, no version or connection checks run and nothing is sent to the
		/// server.
		/// </summary>
		private void UpdateDatastoreStorageIOControlSettings(EvteTo.Vim.Datastore datastoreView, string name, bool? storageIOControlEnabled, int? congestionThresholdMillisecond)
		{
			if (storageIOControlEnabled != null || congestionThresholdMillisecond != null)
			{
				// These checks need API 4.1 or later and a vCenter connection before the
				// StorageResourceManager is asked for anything.
				_client.ConnectivityService.TryValidateApiVersionSupported(4, 1);
				_client.ConnectivityService.TryValidateVCConnection();

				StorageResourceManager storageResourceManager = TryGetStorageResourceManager();
				StorageIORMConfigSpec storageIORMConfigSpec = new StorageIORMConfigSpec();
				// Each nullable value is copied into the spec as it is, so a setting that was not
				// given stays null in the spec.
				storageIORMConfigSpec.Enabled = storageIOControlEnabled;
				storageIORMConfigSpec.CongestionThreshold = congestionThresholdMillisecond;

				try
				{
					storageResourceManager.ConfigureDatastoreIORM(datastoreView.MoRef, storageIORMConfigSpec);
				}
				catch (Exception ex)
				{
					ViError viError = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetDatastore_ViError", ex);

					// A NotSupported fault is wrapped in a message that names the datastore. Any
					// other fault is reported unchanged. In both cases the error goes through the
					// error service and is not thrown from this method.
					if (viError is ErrorHandling.NotSupported)
					{
						CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateServerWrapperException(
							"Client20_StorageServiceImpl_SetDatastore_DatastoreIORMNotSupported",
							ErrorCategory.InvalidOperation,
							null,
							viError,
							typeof(ErrorHandling.NotSupported),
							ResourceHelper.ResourceService,
							_client.ConnectionId,
							new object[] { name }));
					}
					else
					{
						CoreServiceFactory.CoreService.ErrorService.ProcessError(viError);
					}
				}
			}
		}

		#endregion

		#region Client API

		/// <summary>
		/// Removes the datastore through the host's HostDatastoreSystem with a synchronous call.
		/// The returned client-side task has a null result, because the removal call has already
		/// returned before the task is created.
		/// </summary>
		public TaskInterop RemoveDatastore(DatastoreInterop datastore, VMHostInterop host)
		{
			HostDatastoreSystem hostDatastoreSystem = GetHostDatastoreSystem(host);

			try
			{
				hostDatastoreSystem.RemoveDatastore(InteropHelper.ConvertToMoRef(datastore.Id));
			}
			catch (Exception ex)
			{
				throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_RemoveDatastoreOfViObject_InvalidArgument", ex);
			}

			return EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run((string)null, (string)null,
				delegate(EvteTo.VimAutomation.Sdk.Interop.V1.Task.ClientSideTask task, Object taskResult)
				{
					return null;
				});
		}

		/// <summary>
		/// Moves a datastore into a folder and returns a client-side task that follows the server
		/// move task. Connection and parameter checks run before any server call is made.
		/// </summary>
		public TaskInterop MoveDatastore(DatastoreInterop datastore, VIObjectInterop destination)
		{
			_client.ConnectivityService.TryVerifyIsConnected();
			ValidateMoveDatastoreParameters(datastore, destination);

			TaskInterop task = null;
			ManagedObjectReference result = null;

			if (destination is DatacenterInterop)
			{
				// A datacenter cannot take the datastore directly, so the inventory service maps
				// it to an adjusted container, which is then used as the folder.
				destination = _client.InventoryService.GetAdjustedMoveDestination(typeof(DatastoreImpl), datastore, (VIContainerInterop)destination);
			}

			Folder folder = new Folder(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(destination.Id));
			try
			{
				result = folder.MoveIntoFolder_Task(new ManagedObjectReference[] { InteropHelper.ConvertToMoRef(datastore.Id) });
			}
			catch (Exception ex)
			{
				throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_MoveDatastore_ViError", ex);
			}

			try
			{
				// The task info is given through a delegate, named MOVE_DATASTORE, and is never
				// marked async.
				task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(result, "Task"),
					delegate
					{ return new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl(CmdletTaskNameListViCore.MOVE_DATASTORE, false); }
					);
			}
			catch (Exception ex)
			{
				throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_MoveDatastore_ViError", ex);
			}

			return EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(
				null,
				task,
				null,
				delegate(EvteTo.VimAutomation.Sdk.Interop.V1.Task.ClientSideTask clientSidetask, object taskResult)
				{
					// The result is rebuilt from the datastore's Uid with the same concrete type.
					// VmfsDatastoreImpl and NasDatastoreImpl derive from DatastoreImpl, so they
					// must be tested before the base type, or every datastore would match the base
					// case. A datastore that is not a DatastoreImpl gives null.
					DatastoreImpl movedDatastore = null;

					if (datastore is VmfsDatastoreImpl)
					{
						movedDatastore = new VmfsDatastoreImpl(((DatastoreImpl)datastore).Uid);
					}
					else if (datastore is NasDatastoreImpl)
					{
						movedDatastore = new NasDatastoreImpl(((DatastoreImpl)datastore).Uid);
					}
					else if (datastore is DatastoreImpl)
					{
						movedDatastore = new DatastoreImpl(((DatastoreImpl)datastore).Uid);
					}

					return movedDatastore;
				});
		}

		/// <summary>
		/// Checks run in a fixed order and throw on the first failure. Both objects must belong to
		/// this client. The datastore must exist. The destination must be a valid datastore parent
		/// and must exist. The two datacenters must match when both are known.
		/// </summary>
		private void ValidateMoveDatastoreParameters(DatastoreInterop datastore,
			VIObjectInterop destination)
		{
			if ((!datastore.GetClient().Equals(_client)) ||
				(!destination.GetClient().Equals(_client)))
			{
				throw ExceptionHelper.CreateClientSideException(
					"Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_CrossServerDatastoreMove",
					ErrorCategory.InvalidArgument,
					datastore,
					null,
					typeof(ViError),
					Impl.ResourceHelper.ResourceService,
					_client.ConnectionId);
			}

			Exception outEx;
			if (!datastore.GetClient().MoService.IsMoExisting(datastore.Id, out outEx))
			{
				throw ExceptionHelper.CreateClientSideException(
					"Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_DatastoreDoesNotExist",
					ErrorCategory.InvalidArgument,
					datastore,
					outEx,
					typeof(ViError),
					Impl.ResourceHelper.ResourceService,
					destination.GetClient().ConnectionId);
			}

			// The container type is checked before the destination's existence, so a destination
			// of the wrong type fails here even if it exists.
			SharedParameterHelper.TryValidateDatastoreParentContainer(destination);

			if (!destination.GetClient().MoService.IsMoExisting(destination.Id, out outEx))
			{
				throw ExceptionHelper.CreateClientSideException(
					"Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_DestinationDoesNotExist",
					ErrorCategory.InvalidArgument,
					destination,
					outEx,
					typeof(DestinationNotFoundException),
					Impl.ResourceHelper.ResourceService,
					destination.GetClient().ConnectionId);
			}

			DatacenterInterop ancestorDestinationDatacenter;
			if (destination is DatacenterInterop)
			{
				ancestorDestinationDatacenter = (DatacenterInterop)destination;
			}
			else
			{
				// When the destination is not a datacenter, its nearest datacenter ancestor is
				// looked up. The lookup can give null, and the check below then skips the
				// comparison.
				ancestorDestinationDatacenter = ContainerGetter<DatacenterInterop>.GetMoParentByType(destination);
			}

			// The datastore might not be in the inventory, in that case there is no need
			// to verify it as the move cmdlet will create a new one.
			DatacenterInterop datastoreSourceDatacenter =
				ContainerGetter<DatacenterInterop>.GetMoParentByType(datastore);
			// Validate datacenters only if they both exist.
			if ((ancestorDestinationDatacenter != null) &&
				(datastoreSourceDatacenter != null) &&
				(ancestorDestinationDatacenter.Id != datastoreSourceDatacenter.Id))
			{
				throw ExceptionHelper.CreateClientSideException(
					"Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_InvalidDatacenter",
					ErrorCategory.InvalidArgument,
					destination,
					null,
					typeof(ViError),
					ResourceHelper.ResourceService,
					_client.ConnectionId);
			}
		}

		/// <summary>
		/// Creates an NFS datastore on the host and returns a NasDatastoreImpl built from the
		/// connection id and the new moRef. nfsHost must have at least one entry, because the first
		/// entry always becomes RemoteHost. HostCommunication, DuplicateName, NoGateway,
		/// AlreadyExists and NoVirtualNic faults are reported and null is returned. Any other fault
		/// becomes a terminating error.
		/// </summary>
		public DatastoreInterop NewNfsDatastore(VMHostInterop host, string name, string[] nfsHost, string path, bool readOnly, bool isKerberosAuth, Version nfsVersion)
		{
			HostDatastoreSystem hostDatastoreSystem = GetHostDatastoreSystem(host);

			HostNasVolumeSpec hostNasVolumeSpec = new HostNasVolumeSpec();
			hostNasVolumeSpec.AccessMode = readOnly ? "readOnly" : "readWrite";
			hostNasVolumeSpec.LocalPath = EncodeDatastoreName(name);
			hostNasVolumeSpec.RemoteHost = nfsHost[0];
			hostNasVolumeSpec.RemotePath = path;
			// An unrecognized NFS version gives a null Type. For example, 4.0 maps to neither 3.0
			// nor 4.1.
			hostNasVolumeSpec.Type = GetNfsTypeFromVersion(nfsVersion);

			// The full host list and the security type are sent only on API 6.0 or later. Older
			// APIs get only RemoteHost.
			if (_client.ConnectivityService.IsApiVersionSupported(6, 0))
			{
				hostNasVolumeSpec.RemoteHostNames = nfsHost;
				hostNasVolumeSpec.SecurityType = isKerberosAuth ? "SEC_KRB5" : "AUTH_SYS";
			}

			DatastoreInterop viDatastore = null;
			try
			{
				ManagedObjectReference createdNasDatastoreMoRef = hostDatastoreSystem.CreateNasDatastore(hostNasVolumeSpec);

				// Currently the API for nas datastore creation returns incorrect last inventory 
				// so it marks our datacenter for re-build.
				_client.InventoryService.GetDatacenterMoByVmHost(host);

				viDatastore = new NasDatastoreImpl(DistinguishedName.AppendRdn(_client.ConnectionId, "Datastore", InteropHelper.ConvertToStringId(createdNasDatastoreMoRef)));
			}
			catch (Exception ex)
			{
				VimException error = _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_NewNfsDatastore_ViError", ex);

				if (error is ErrorHandling.HostCommunication ||
					error is ErrorHandling.DuplicateName ||
					error is ErrorHandling.NoGateway ||
					error is ErrorHandling.AlreadyExists ||
					error is ErrorHandling.NoVirtualNic)
				{
					CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
				}
				else
				{
					throw ExceptionHelper.MakeDistributedTerminatingError(error);
				}
			}

			return viDatastore;
		}

		/// <summary>
		/// Single-host overload. It uses AUTH_SYS security when the API supports it, and a null
		/// version, which GetNfsTypeFromVersion maps to NFS v3.
		/// </summary>
		public DatastoreInterop NewNfsDatastore(VMHostInterop host, string name, string nfsHost, string path, bool readOnly)
		{
			String[] nfsHostArray = new String[] { nfsHost };
			return NewNfsDatastore(host, name, nfsHostArray, path, readOnly, false, null);
		}

		/// <summary>
		/// Creates a VMFS datastore on the SCSI disk named by path. When no VMFS version is given,
		/// it uses the default for the host's version. If the server offers a prepared create spec,
		/// that spec is used. Otherwise the spec is built from the first create option's partition
		/// layout. Volume name and block size are set last in both cases. Faults are split into
		/// reported and terminating errors in the same way as NFS creation.
		/// </summary>
		public DatastoreInterop NewVmfsDatastore(VMHostInterop host, string name, string path, int blockSizeMb, Version vmfsVersion)
		{
			if (vmfsVersion == null)
			{
				vmfsVersion = GetDefaultVmfsVersion(host);
			}

			HostDatastoreSystem hostDatastoreSystem = GetHostDatastoreSystem(host);

			HostScsiDisk hostScsiDiskToUse;

			try
			{
				hostScsiDiskToUse = GetHostScsiDiskByCanonicalName(hostDatastoreSystem, path);
			}
			catch (VimException ex)
			{
				// Failure to find the disk ends the whole pipeline rather than only the current
				// item.
				throw ExceptionHelper.MakeDistributedTerminatingError(ex);
			}

			VmfsDatastoreOption[] vmfsCreateOptions;

			// Only API 5.0 and later accept a VMFS major version when asking for create options.
			// Older APIs are passed null.
			if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
			{
				vmfsCreateOptions = hostDatastoreSystem.QueryVmfsDatastoreCreateOptions(hostScsiDiskToUse.DevicePath, vmfsVersion.Major);
			}
			else
			{
				vmfsCreateOptions = hostDatastoreSystem.QueryVmfsDatastoreCreateOptions(hostScsiDiskToUse.DevicePath, null);
			}

			// With no create options, the disk cannot be used, and the method throws before
			// building any spec.
			if (CommonUtil.IsEmpty(vmfsCreateOptions))
			{
				throw ExceptionHelper.CreateClientSideException(
					"ViCore_StorageServiceImpl_NewVmfsDatastore_CreateOptionNotAvailable",
					ErrorCategory.ResourceUnavailable,
					host,
					null,
					typeof(ViError),
					Impl.ResourceHelper.ResourceService,
					_client.ConnectionId,
					path);
			}

			// These two variables will store the information needed for VMFS partition creation.
			// We will check if there is an alredy prepared partition (i.e., create options 
			// that have a Spec parameter already set. In this case we will use this partition.
			// If there is no such thing, we will prepare the disk partition info ourselves.
			VmfsDatastoreCreateSpec vmfsDatastoreCreateSpec = null;
			VmfsDatastoreOption vmfsDatastoreCreateOption = null;

			// Array.Find returns the first option whose Spec is already a VmfsDatastoreCreateSpec,
			// or null when none is.
			VmfsDatastoreOption emptyOption = Array.Find(
				vmfsCreateOptions,
				delegate(VmfsDatastoreOption element) { return element.Spec is VmfsDatastoreCreateSpec; });

			if (emptyOption != null)
			{
				vmfsDatastoreCreateSpec = emptyOption.Spec as VmfsDatastoreCreateSpec;
			}

			// In case there is no prepared VmfsDatastoreCreateSpec we will construct it ourselves.
			if (vmfsDatastoreCreateSpec == null)
			{
				// Only the first option's layout is used. Partition info is computed from that
				// layout for this disk path.
				vmfsDatastoreCreateOption = vmfsCreateOptions[0];
				VmfsDatastoreBaseOption vmfsSpec = (vmfsDatastoreCreateOption).Info;

				HostStorageSystem hostStorageSystem = GetHostStorageSystemByHostId(host.Id);

				// Apply partition layout
				HostDiskPartitionInfo partitionInfo;

				try
				{
					partitionInfo = hostStorageSystem.ComputeDiskPartitionInfo(hostScsiDiskToUse.DevicePath, vmfsSpec.Layout, null);
				}
				catch (Exception ex)
				{
					throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_NewVmfsDatastore_ViError", ex);
				}

				vmfsDatastoreCreateSpec = new VmfsDatastoreCreateSpec();
				vmfsDatastoreCreateSpec.Partition = new HostDiskPartitionSpec();
				vmfsDatastoreCreateSpec.Vmfs = new HostVmfsSpec();
				vmfsDatastoreCreateSpec.Vmfs.MajorVersion = vmfsVersion.Major;
				vmfsDatastoreCreateSpec.DiskUuid = vmfsDatastoreCreateOption.Spec.DiskUuid;
				vmfsDatastoreCreateSpec.Partition = partitionInfo.Spec;

				// The first partition becomes the VMFS head extent, and any further partitions go
				// into the Extent array. For example, three partitions give Vmfs.Extent set to
				// partition 0 and an Extent array of length 2 holding partitions 1 and 2.
				if (partitionInfo.Layout.Partition.Length > 0)
				{
					vmfsDatastoreCreateSpec.Vmfs.Extent = new HostScsiDiskPartition();
					vmfsDatastoreCreateSpec.Vmfs.Extent.DiskName = hostScsiDiskToUse.CanonicalName;
					vmfsDatastoreCreateSpec.Vmfs.Extent.Partition = (int)partitionInfo.Layout.Partition[0].Partition;
				}
				if (partitionInfo.Layout.Partition.Length > 1)
				{
					vmfsDatastoreCreateSpec.Extent = new HostScsiDiskPartition[partitionInfo.Layout.Partition.Length - 1];
					for (int i = 1; i < partitionInfo.Layout.Partition.Length; i++)
					{
						vmfsDatastoreCreateSpec.Extent[i - 1] = new HostScsiDiskPartition();
						vmfsDatastoreCreateSpec.Extent[i - 1].DiskName = hostScsiDiskToUse.CanonicalName;
						vmfsDatastoreCreateSpec.Extent[i - 1].Partition = (int)partitionInfo.Layout.Partition[i].Partition;
					}
				}
			}

			// These two values are applied to whichever spec was chosen, so the prepared spec also
			// gets the caller's name and block size.
			vmfsDatastoreCreateSpec.Vmfs.VolumeName = EncodeDatastoreName(name);
			vmfsDatastoreCreateSpec.Vmfs.BlockSizeMb = blockSizeMb;

			DatastoreInterop viDatastore = null;

			try
			{
				ManagedObjectReference createdVmfsDatastoreMoRef = hostDatastoreSystem.CreateVmfsDatastore(vmfsDatastoreCreateSpec);

				// Currently the API for vmfs datastore creation returns incorrect last inventory 
				// so it marks our datacenter for re-build.
				_client.InventoryService.GetDatacenterMoByVmHost(host);

				viDatastore = new VmfsDatastoreImpl(DistinguishedName.AppendRdn(_client.ConnectionId, "Datastore", InteropHelper.ConvertToStringId(createdVmfsDatastoreMoRef)));
			}
			catch (Exception e)
			{
				VimException error = _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_NewVmfsDatastore_ViError", e);
				if (error is ErrorHandling.HostCommunication ||
					error is ErrorHandling.DuplicateName ||
					error is ErrorHandling.HostConfigFault ||
					error is ErrorHandling.NotSupported)
				{
					CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
				}
				else
				{
					throw ExceptionHelper.MakeDistributedTerminatingError(error);
				}
			}

			return viDatastore;
		}

		/// <summary>
		/// Overload with no VMFS version, which lets the host's version choose one.
		/// </summary>
		public DatastoreInterop NewVmfsDatastore(VMHostInterop host, string name, string path, int blockSizeMb)
		{
			return NewVmfsDatastore(host, name, path, blockSizeMb, null);
		}

		#endregion
		
		#region Adapter methods

		/// <summary>
		/// Returns a new list in every case. A null nameList copies every datastore. Otherwise a
		/// datastore is kept when its name matches any of the wildcard patterns.
		/// </summary>
		static private List<DatastoreInterop> ApplyDatastoreNameFilter(IEnumerable<DatastoreInterop> datastoreList, IEnumerable<string> nameList)
		{
			List<DatastoreInterop> adapterList;
			if (nameList != null)
			{
				adapterList = new List<DatastoreInterop>();
				List<WildcardPattern> matcher = Sdk.Util10Ps.CommonUtil.CreateMatcher(nameList);
				foreach (DatastoreInterop datastore in datastoreList)
				{
					if (Sdk.Util10Ps.CommonUtil.MatchAny(matcher, datastore.Name))
					{
						adapterList.Add(datastore);
					}
				}
			}
			else
			{
				adapterList = new List<DatastoreInterop>(datastoreList);
			}

			return adapterList;
		}

		/// <summary>
		/// Picks VMFS 5.0 for hosts whose version string parses to 5.0 or higher, and 3.0 for
		/// anything lower. For example, "4.1.0" gives 3.0 and "5.5.0" gives 5.0.
		/// </summary>
		static private Version GetDefaultVmfsVersion(VMHostInterop host)
		{
			Version returnValue;
			Version version5_0 = new Version(5, 0);
			if (new Version(((Inventory.VMHost)host).Version) >= version5_0)
			{
				returnValue = new Version(5, 0);
			}
			else
			{
				returnValue = new Version(3, 0);
			}
			return returnValue;
		}

		/// <summary>
		/// Maps an NFS version to the server's type string. Null or 3.0 gives NFS_V3, and 4.1 gives
		/// NFS_V41. Only Major and Minor are compared, so any other pair, such as 4.0, leaves the
		/// result null.
		/// </summary>
		private static string GetNfsTypeFromVersion(Version nfsVersion)
		{
			string nfsType = null;
			if (nfsVersion == null || (nfsVersion.Major == 3 && nfsVersion.Minor == 0))
			{
				nfsType = NFS_V3;
			}
			else if (nfsVersion.Major == 4 && nfsVersion.Minor == 1)
			{
				nfsType = NFS_V41;
			}
			return nfsType;
		}

		#endregion
	}
}
