#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using V1Types = EvteTo.VimAutomation.ViCore.Types.V1;
using VimTypes = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;

using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a NFS or VMFS datastore.</para>
   /// <para type="description">The New-Datastore cmdlet creates a NFS or a VMFS datastore. When the operation is completed, the cmdlet returns an object of type Datastore.</para>
   /// </summary>
   /// <para type="link">Get-Datastore</para>
   /// <para type="link">Set-Datastore</para>
   /// <para type="link">Remove-Datastore</para>
   /// <para type="link">Move-Datastore</para>
   /// <para type="link">Get-Task</para>
   /// <para type="link">Stop-Task</para>
   /// <para type="link">Wait-Task</para>
   /// <example>
   ///   <code>PS C:\>New-Datastore -VMHost "MyHost" -Path "10.0.0.1:/files" -Name "MyNASDatastore"</code>
   ///   <para>This example creates a NFS datastore called MyNASDatastore.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\>New-Datastore -VMHost "MyHost" -Path "Disklun/vmfs/devices/disks/naa.6000c2954facf7b3cfbc81088059fda3:1" -Vmfs -Name "MyVMFSDatastore"</code>
   ///   <para>This example creates a VMFS datastore called MyVMFSDatastore.</para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "Datastore", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(V1Types.DatastoreManagement.Datastore))]
   public class NewDatastore : BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// The parameter set names are also compared against ParameterSetName in DoWork to choose
      /// between NFS and VMFS handling.
      /// </summary>
      private const string NFS_PARAMETER_SET = "NFS";
      private const string VMFS_PARAMETER_SET = "VMFS";

      #endregion

      //------------------------- Parameters ------------------------- //

      #region Parameters

      /// <summary>
      /// <para type="description">The vCenter Server systems on which you want to run the cmdlet.
      /// If no values are passed to this parameter, the cmdlet runs on the default servers.
      /// For more information about default servers, see the DefaultServerMode parameter
      /// description in the Set-PowerCLIConfiguration cmdlet.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(V1Types.VIServer), Critical = true)]
      public V1Types.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">The VMHost associated with the new datastore.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Host")]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(V1Types.Inventory.VMHost))]
      [ProviderContext]
      [ValidateNotDeprecatedArray]
      public V1Types.Inventory.VMHost VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the name of the datastore you want to create.</para>
      /// </summary>
      [Parameter(Position = 1, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Contains the DNS host name or IP address and the full path to the mountpoint for a NFS datastore. For example, "10.0.0.1:/files".
      /// For a VMFS datastore this is /vmfs/devices/disks/partitionpath where partitionpath represents the path to the partition on which the VMFS datastore is built.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = NFS_PARAMETER_SET)]
      [Parameter(Mandatory = true, ParameterSetName = VMFS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Path
      {
         get { return _path; }
         set { _path = value; }
      }

      /// <summary>
      /// <para type="description">This parameter determines whether the datastore provisioned is Network File System.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      public SwitchParameter Nfs
      {
         get { return _nfs; }
         set { _nfs = value; }
      }

      /// <summary>
      /// <para type="description">This parameter specifies NFS hostnames or IPv4/IPv6 addresses of the NFS servers that can be mounted as read only, and overrides the Read only property. Once a Network File System datastore is mounted with some hosts as read only and others as read/write, it cannot be shared between different virtual machines residing on different hosts. Wherever possible, mount the NFS datastore as entirely read/write or entirely read-only to each ESXi host.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = NFS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public String[] NfsHost
      {
         get { return _nfsHost; }
         set { _nfsHost = value; }
      }

      /// <summary>
      /// <para type="description">This parameter determines whether the Network File System datastore provisioned is readonly.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      public SwitchParameter ReadOnly
      {
         get { return _readOnly; }
         set { _readOnly = value; }
      }

      /// <summary>
      /// <para type="description">This parameter determines whether the authentication method of the Network File System datastore is Kerberos.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      public SwitchParameter Kerberos
      {
         get { return _kerberos; }
         set { _kerberos = value; }
      }

      /// <summary>
      /// <para type="description">This parameter determines whether the datastore provisioned is Virtual Machine File System.</para>
      /// </summary>
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET)]
      public SwitchParameter Vmfs
      {
         get { return _vmfs; }
         set { _vmfs = value; }
      }

      /// <summary>
      /// <para type="description">This parameter specifies the block size of the Virtual Machine File System datastore that is to be provisioned. <br/> Valid values for block size parameter include 1, 2, 4, and 8, signifying the block sizes 1 MB, 2 MB, 4 MB, and 8 MB respectively. The block size parameter is applied only to the Virtual Machine File System datastore that is being provisioned. By default, the block size is 1 MB.</para>
      /// </summary>
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET)]
      public int BlockSizeMB
      {
         get { return _blockSizeMb; }
         set { _blockSizeMb = value; }
      }

      /// <summary>
      ///   <para type="description">The file system version for the new datastore.<br />For NFS datastores this specifies the version of the NFS protocol. Valid values include 3 and 4.1.<br />For VMFS datastores the value specifies the VMFS version. Valid values include 5.</para>
      /// </summary>
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET)]
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      [Alias("Version")]
      public string FileSystemVersion
      {
         get { return _fileSystemVersion; }
         set { _fileSystemVersion = value; }
      }

      #endregion

      #region Parameters data

      /// <summary>
      /// When VMHost is not bound, the default host value is used and resolved through the host
      /// context parameter.
      /// </summary>
      private V1Types.Inventory.VMHost _vmHost = DefaultVmHostValue.Instance;
      private string _name;
      private string _path;
      private String[] _nfsHost;
      private bool _readOnly;
      private bool _kerberos;
      /// <summary>
      /// The block size defaults to 1 MB when BlockSizeMB is not given; the host check in DoWork
      /// still applies to it.
      /// </summary>
      private int _blockSizeMb = 1;
      private string _fileSystemVersion;
      private SwitchParameter _nfs;
      private SwitchParameter _vmfs;
      private V1Types.VIServer[] _server;

      #endregion

      /// <summary>
      /// Initializes a new instance of the NewDatastore class.
      /// </summary>
      public NewDatastore()
      {
         _opName = Strings.Core_NewDatastore_OperationName;
      }


      #region Overrides

      /// <summary>
      /// Gets the affected V1 object types (used in determining which VISevers & Sessions to work against)
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         // VMHost is declared as the affected type so that servers and sessions are picked based
         // on the host.
         get { return new[] { typeof(V1Types.Inventory.VMHost) }; }
      }


      /// <summary>
      /// Gets the collection of V1 MO from cmdlet parameter (used to generate the work items, WorkItem == Per VISession & Per V1MO)
      /// </summary>
      /// <param name="moList">List of V1 Mo(s)</param>
      /// <param name="parameterName">Name of the parameter that is bound</param>
      /// <param name="isServerParameterObnOnly">If only ObnType Server should be chosen.</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = new List<VIObjectCoreInterop>();

         // There is always exactly one work item, the single VMHost, which DoWork depends on when
         // it calls Single().
         moList.Add(_vmHost.ConvertToVersion<VIObjectCoreInterop>());
         parameterName = "Host";
         isServerParameterObnOnly = false;
      }


      /// <summary>
      /// Performs the actual work.
      /// </summary>
      /// <param name="client">Connected VIClient object</param>
      /// <param name="moList">List of objects to process</param>
      /// <returns>Task results</returns>
      protected override List<VimTypes.Task.TaskInterop> DoWork(VimTypes.VIAutomation client, List<VimTypes.VIObjectCoreInterop> moList)
      {
         // Single() throws unless exactly one object arrives, and GetMoListFromCmdletParameter
         // always supplies one.
         var vmHost = (VimTypes.Inventory.VMHostInterop)moList.Single();

         string action = Strings.Core_NewDatastore_DoWork_ActionCaption;

         Version fsVersion = null;
         // An empty version skips both parsing and the host support check, leaving fsVersion null
         // for the service to handle.
         if (!String.IsNullOrEmpty(FileSystemVersion))
         {
            switch (ParameterSetName)
            {
               case VMFS_PARAMETER_SET:
                  fsVersion = GetVmfsVersionFromString(FileSystemVersion);
                  break;
               case NFS_PARAMETER_SET:
                  fsVersion = GetNfsVersionFromString(FileSystemVersion);
                  break;
            }

            // The version is checked against the host before confirmation is asked, so an
            // unsupported version fails without prompting.
            Util10.SharedParameterHelper.AssertFileSystemVersionIsSupportedByHost(fsVersion, vmHost, ParameterSetName);
         }

         if (ParameterSetName == VMFS_PARAMETER_SET)
         {
            // The block size is checked only for VMFS, and it is checked even when it is left at
            // its default of 1.
            Util10.SharedParameterHelper.AssertBlockSizeIsSupportedByHost(_blockSizeMb, vmHost);
         }
         else if (ParameterSetName == NFS_PARAMETER_SET)
         {
            V1Types.DatastoreManagement.AuthenticationMethod authenticationMethod =
               _kerberos ? V1Types.DatastoreManagement.AuthenticationMethod.Kerberos :
                           V1Types.DatastoreManagement.AuthenticationMethod.AUTH_SYS;

            // Kerberos support depends on the NFS version, so the authentication method is checked
            // together with fsVersion, which may be null.
            Util10.SharedParameterHelper.AssertAuthenticationMethodIsSupportedByFileSystem(fsVersion, authenticationMethod);

            // The NfsHost list is checked against the NFS version because the number of remote
            // hosts allowed can differ between versions.
            Util10.SharedParameterHelper.AssertRemoteHostForNfsFileSystem(fsVersion, _nfsHost);
         }

         string target = String.Format(Strings.Core_NewDatastore_DoWork_ActionMessage, _opName, vmHost.Name);
         if (ShouldProcess(target, target, action))
         {
            VimTypes.DatastoreManagement.DatastoreInterop newDatastore = null;

            // The datastore is created synchronously and written out directly, so DoWork returns
            // an empty task list.
            if (ParameterSetName == NFS_PARAMETER_SET)
            {
               newDatastore = client.StorageService.NewNfsDatastore(vmHost, _name, _nfsHost, _path, _readOnly, _kerberos, fsVersion);
            }
            else if (ParameterSetName == VMFS_PARAMETER_SET)
            {
               newDatastore = client.StorageService.NewVmfsDatastore(vmHost, _name, _path, _blockSizeMb, fsVersion);
            }

            WriteObject(newDatastore);
         }
         return new List<VimTypes.Task.TaskInterop>();
      }

      private static Version GetVmfsVersionFromString(string fileSystemVersion)
      {
         Version version;

         int major;
         if (Int32.TryParse(fileSystemVersion, out major))
         {
            // VMFS versions are whole numbers only, so "5" becomes 5.0 and "5.1" fails integer
            // parsing and gives null.
            version = new Version(major, 0);
         }
         else
         {
            version = null;
         }
         return version;
      }

      private static Version GetNfsVersionFromString(string fileSystemVersion)
      {
         Version version;

         // Version.TryParse needs at least a major and a minor part, so "4.1" parses directly
         // while "3" falls back to integer parsing and becomes 3.0.
         if (!Version.TryParse(fileSystemVersion, out version))
         {
            int major;
            // Text that parses neither way gives null, which the host support check then has to
            // handle.
            version = Int32.TryParse(fileSystemVersion, out major) ?
               new Version(major, 0) : null;
         }
         return version;
      }



      /// <summary>
      /// Gets a list of the vCenter Server systems on which the user wants to run the cmdlet.
      /// If the Server parameter is not specified then the value of the DefaultVIServer parameter is returned
      /// if it is set. Otherwise, all vCenter Server systems to which the user is connected are returned.
      /// </summary>
      /// <value>
      /// A list of vCenter Server system objects on which the user wants to run this cmdlet.
      /// </value>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }
      #endregion
   }
}
