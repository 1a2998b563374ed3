/*
 * Defines one CmdletTaskName per ViCore cmdlet operation as a public static readonly field, each
 * built from a fixed "Verb.Noun" string, so callers share these instances instead of building
 * names themselves. Each field is created once, when the type's static fields are initialized, and
 * every reader gets that same object. The class is not static, but an instance of it carries no
 * state.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Task
{
   /// <summary>
   /// ViCore cmdlet task names.
   /// </summary>
   public class CmdletTaskNameListViCore
   {
      /// <summary>
      /// Each string follows one rule from its field name. The first underscore-separated word
      /// becomes the verb, a dot follows, and each later word keeps only its first letter upper
      /// case, with the words joined without separators. For example, ADD_VM_HOST_TO_CLUSTER gives
      /// "Add.VmHostToCluster".
      /// </summary>
      public static readonly CmdletTaskName ADD_VM_HOST_STANDALONE = new CmdletTaskName("Add.VmHostStandalone");
      public static readonly CmdletTaskName ADD_VM_HOST_TO_CLUSTER = new CmdletTaskName("Add.VmHostToCluster");
      /// <summary>
      /// A field word without underscores stays one word in the string, so VMHOST gives "Vmhost"
      /// here while VM_HOST elsewhere gives "VmHost".
      /// </summary>
      public static readonly CmdletTaskName APPLY_VMHOST_PROFILE = new CmdletTaskName("Apply.VmhostProfile");
      public static readonly CmdletTaskName CLONE_VAPP = new CmdletTaskName("Clone.Vapp");
      public static readonly CmdletTaskName COPY_DATASTORE_ITEM = new CmdletTaskName("Copy.DatastoreItem");
      /// <summary>
      /// VIRTUALHARDDISK is a single word, so it reads "Virtualharddisk", as in
      /// MOVE_VIRTUALHARDDISK below.
      /// </summary>
      public static readonly CmdletTaskName COPY_VIRTUALHARDDISK = new CmdletTaskName("Copy.Virtualharddisk");
      public static readonly CmdletTaskName DELETE_DATASTORE_ITEM = new CmdletTaskName("Delete.DatastoreItem");
      public static readonly CmdletTaskName GET_LOG_BUNDLE = new CmdletTaskName("Get.LogBundle");
      /// <summary>
      /// The Move entries differ only in their noun, and the host move is split into Standalone and
      /// ToCluster, like the Add pair.
      /// </summary>
      public static readonly CmdletTaskName MOVE_CLUSTER = new CmdletTaskName("Move.Cluster");
      public static readonly CmdletTaskName MOVE_DATACENTER = new CmdletTaskName("Move.Datacenter");
      public static readonly CmdletTaskName MOVE_DATASTORE = new CmdletTaskName("Move.Datastore");
      public static readonly CmdletTaskName MOVE_FOLDER = new CmdletTaskName("Move.Folder");
      public static readonly CmdletTaskName MOVE_TEMPLATE = new CmdletTaskName("Move.Template");
      public static readonly CmdletTaskName MOVE_VAPP = new CmdletTaskName("Move.Vapp");
      public static readonly CmdletTaskName MOVE_VIRTUALHARDDISK = new CmdletTaskName("Move.Virtualharddisk");
      public static readonly CmdletTaskName MOVE_VM = new CmdletTaskName("Move.Vm");
      public static readonly CmdletTaskName MOVE_VM_HOST_STANDALONE = new CmdletTaskName("Move.VmHostStandalone");
      public static readonly CmdletTaskName MOVE_VM_HOST_TO_CLUSTER = new CmdletTaskName("Move.VmHostToCluster");
      public static readonly CmdletTaskName NEW_CD_DRIVE = new CmdletTaskName("New.CdDrive");
      /// <summary>
      /// Entries are kept in ordinal order of the field names, where '_' sorts after letters, so
      /// NEW_DRSRULE and NEW_DRSVMHOSTRULE come before NEW_DRS_CLUSTER_GROUP.
      /// </summary>
      public static readonly CmdletTaskName NEW_DRSRULE = new CmdletTaskName("New.Drsrule");
      public static readonly CmdletTaskName NEW_DRSVMHOSTRULE = new CmdletTaskName("New.Drsvmhostrule");
      public static readonly CmdletTaskName NEW_DRS_CLUSTER_GROUP = new CmdletTaskName("New.DrsClusterGroup");
      public static readonly CmdletTaskName NEW_FLOPPY_DRIVE = new CmdletTaskName("New.FloppyDrive");
      public static readonly CmdletTaskName NEW_HARD_DISK = new CmdletTaskName("New.HardDisk");
      public static readonly CmdletTaskName NEW_NETWORK_ADAPTER = new CmdletTaskName("New.NetworkAdapter");
      public static readonly CmdletTaskName NEW_SCSI_CONTROLLER = new CmdletTaskName("New.ScsiController");
      public static readonly CmdletTaskName NEW_SNAPSHOT = new CmdletTaskName("New.Snapshot");
      public static readonly CmdletTaskName NEW_TEMPLATE = new CmdletTaskName("New.Template");
      /// <summary>
      /// NEW_VM sorts before NEW_VM_CUSTOMIZATION because it is a prefix of it, giving "New.Vm" and
      /// then "New.VmCustomization".
      /// </summary>
      public static readonly CmdletTaskName NEW_VM = new CmdletTaskName("New.Vm");
      public static readonly CmdletTaskName NEW_VM_CUSTOMIZATION = new CmdletTaskName("New.VmCustomization");
      public static readonly CmdletTaskName REGISTER_TEMPLATE = new CmdletTaskName("Register.Template");
      public static readonly CmdletTaskName REGISTER_VM = new CmdletTaskName("Register.Vm");
      /// <summary>
      /// No two strings in the class are equal, even where nouns overlap, such as "Remove.Vm" and
      /// "Remove.VmHost".
      /// </summary>
      public static readonly CmdletTaskName REMOVE_CLUSTER = new CmdletTaskName("Remove.Cluster");
      public static readonly CmdletTaskName REMOVE_DATACENTER = new CmdletTaskName("Remove.Datacenter");
      public static readonly CmdletTaskName REMOVE_DRSRULE = new CmdletTaskName("Remove.Drsrule");
      public static readonly CmdletTaskName REMOVE_DRSVMHOSTRULE = new CmdletTaskName("Remove.Drsvmhostrule");
      public static readonly CmdletTaskName REMOVE_DRS_CLUSTER_GROUP = new CmdletTaskName("Remove.DrsClusterGroup");
      public static readonly CmdletTaskName REMOVE_FOLDER = new CmdletTaskName("Remove.Folder");
      public static readonly CmdletTaskName REMOVE_RESOURCE_POOL = new CmdletTaskName("Remove.ResourcePool");
      public static readonly CmdletTaskName REMOVE_SNAPSHOT = new CmdletTaskName("Remove.Snapshot");
      public static readonly CmdletTaskName REMOVE_TEMPLATE = new CmdletTaskName("Remove.Template");
      public static readonly CmdletTaskName REMOVE_VAPP = new CmdletTaskName("Remove.Vapp");
      /// <summary>
      /// REMOVE_VIRTUAL_DEVICE precedes REMOVE_VI_OBJECT because 'R' is below '_' in ordinal order.
      /// </summary>
      public static readonly CmdletTaskName REMOVE_VIRTUAL_DEVICE = new CmdletTaskName("Remove.VirtualDevice");
      public static readonly CmdletTaskName REMOVE_VI_OBJECT = new CmdletTaskName("Remove.ViObject");
      public static readonly CmdletTaskName REMOVE_VM = new CmdletTaskName("Remove.Vm");
      public static readonly CmdletTaskName REMOVE_VM_HOST = new CmdletTaskName("Remove.VmHost");
      public static readonly CmdletTaskName RESTART_VM = new CmdletTaskName("Restart.Vm");
      public static readonly CmdletTaskName SET_CD_DRIVE = new CmdletTaskName("Set.CdDrive");
      /// <summary>
      /// EVCMODE is one word, so the string reads "Set.ClusterEvcmode", with a lower-case m.
      /// </summary>
      public static readonly CmdletTaskName SET_CLUSTER_EVCMODE = new CmdletTaskName("Set.ClusterEvcmode");
      public static readonly CmdletTaskName SET_DATACENTER = new CmdletTaskName("Set.Datacenter");
      /// <summary>
      /// Datastores have both Enter and Exit maintenance entries, while hosts have only the Exit
      /// entry, defined below.
      /// </summary>
      public static readonly CmdletTaskName SET_DATASTORE_ENTER_MAINTENANCE_MODE = new CmdletTaskName("Set.DatastoreEnterMaintenanceMode");
      public static readonly CmdletTaskName SET_DATASTORE_EXIT_MAINTENANCE_MODE = new CmdletTaskName("Set.DatastoreExitMaintenanceMode");
      public static readonly CmdletTaskName SET_DRSRULE = new CmdletTaskName("Set.Drsrule");
      public static readonly CmdletTaskName SET_DRSVMHOSTRULE = new CmdletTaskName("Set.Drsvmhostrule");
      public static readonly CmdletTaskName SET_FLOPPY_DRIVE = new CmdletTaskName("Set.FloppyDrive");
      public static readonly CmdletTaskName SET_FOLDER = new CmdletTaskName("Set.Folder");
      public static readonly CmdletTaskName SET_NETWORK_ADAPTER = new CmdletTaskName("Set.NetworkAdapter");
      public static readonly CmdletTaskName SET_SCSI_CONTROLLER = new CmdletTaskName("Set.ScsiController");
      public static readonly CmdletTaskName SET_TEMPLATE = new CmdletTaskName("Set.Template");
      /// <summary>
      /// This pair differs only in JOINDOMAIN versus LEAVEDOMAIN, each one word, so the strings end
      /// in "Joindomain" and "Leavedomain".
      /// </summary>
      public static readonly CmdletTaskName SET_VM_HOST_AUTHENTICATION_JOINDOMAIN = new CmdletTaskName("Set.VmHostAuthenticationJoindomain");
      public static readonly CmdletTaskName SET_VM_HOST_AUTHENTICATION_LEAVEDOMAIN = new CmdletTaskName("Set.VmHostAuthenticationLeavedomain");
      public static readonly CmdletTaskName SET_VM_HOST_DISCONNECT = new CmdletTaskName("Set.VmHostDisconnect");
      public static readonly CmdletTaskName SET_VM_HOST_EXIT_MAINTENANCE_MODE = new CmdletTaskName("Set.VmHostExitMaintenanceMode");
      public static readonly CmdletTaskName SET_VM_HOST_RECONNECT = new CmdletTaskName("Set.VmHostReconnect");
      public static readonly CmdletTaskName SET_VM_RESOURCE_CONFIGURATION = new CmdletTaskName("Set.VmResourceConfiguration");
      public static readonly CmdletTaskName START_VAPP = new CmdletTaskName("Start.Vapp");
      public static readonly CmdletTaskName START_VM = new CmdletTaskName("Start.Vm");
      public static readonly CmdletTaskName STOP_VAPP = new CmdletTaskName("Stop.Vapp");
      public static readonly CmdletTaskName STOP_VM = new CmdletTaskName("Stop.Vm");
      public static readonly CmdletTaskName SUSPEND_VM = new CmdletTaskName("Suspend.Vm");
      public static readonly CmdletTaskName UPDATE_VM = new CmdletTaskName("Update.Vm");
      /// <summary>
      /// This five-word noun gives Vm, Drs, And, Das and Config, joined into
      /// "Update.VmDrsAndDasConfig".
      /// </summary>
      public static readonly CmdletTaskName UPDATE_VM_DRS_AND_DAS_CONFIG = new CmdletTaskName("Update.VmDrsAndDasConfig");
      /// <summary>
      /// UPGRADE_TOOLS comes last because "UPG" follows "UPD", so a new entry goes at its sorted
      /// place rather than at the end.
      /// </summary>
      public static readonly CmdletTaskName UPGRADE_TOOLS = new CmdletTaskName("Upgrade.Tools");
   }
}
