using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>Represents a one or more virtual machines (VMs).</summary>
   internal class CIVMImpl
      : CIObjectImpl, CIVMInterop, CIVM, RemoteConsoleVMInterop
   {
      #region Data

      private string _organizationHref;
      private Org _org;
      private string _organizationVdcHref;
      private OrgVdc _orgVdc;
      private string _vappHref;
      private CIVApp _vApp;
      private VMVersion _hardwareVersion;
      private CIVAppStatus _status;
      private bool _deleted;
      private string _guestOsFullName;
      private int _cpuCount;
      private decimal _memoryMB;
      private Vm _extensionData;
      private static readonly ApiTypeInfo _apiTypeInfo;

      #endregion

      #region Constructors

      /// <summary>
      /// Builds the type info once per process; it pairs this class with the "urn:vcloud:vm" id
      /// type so ids can be read out of hrefs.
      /// </summary>
      static CIVMImpl()
      {
         _apiTypeInfo = new ApiTypeInfo(typeof(CIVMImpl), "urn:vcloud:vm");
      }

      /// <summary>
      /// Initializes a new instance of the class.
      /// </summary>
      /// <param name="id">Identifier of the vm.</param>
      /// <param name="name">Name of the vm.</param>
      /// <param name="href">Link to the vm.</param>
      /// <param name="type">Type of the vm.</param>
      /// <param name="client">CIClient on which the created object will be used.</param>
      /// <param name="organizationHref">Href of the organization.</param>
      /// <param name="organization">Organization of the VM.</param>
      /// <param name="organizationVdcHref">Href of the organization VDC.</param>
      /// <param name="vappHref">Href of the VApp.</param>
      /// <param name="hardwareVersion">what hardware version</param>
      /// <param name="status">current status of the VM</param>
      /// <exception cref="CIException">Thrown if any of the 'id', 'href' or 'type' parameters is either
      /// null, empty string or has an invalid format. Thrown as well if the 'client' parameter is null.</exception>
      /// <param name="isDeleted">is this one marked as deleted?</param>
      /// <param name="guestOsFullName">name of our guest OS</param>
      /// <param name="cpuCount">how many cpus allocated</param>
      /// <param name="memoryMB">how much memory allocated in MB</param>
      public CIVMImpl(string id, string name, string href, string type, CIClient client, string organizationHref,
                       Org organization, string organizationVdcHref, string vappHref,
                       VMVersion hardwareVersion, CIVAppStatus status, bool isDeleted, 
                       string guestOsFullName, int cpuCount, decimal memoryMB)
         : base(id, name, null, "CIVM", href, type, client)
      {
         // Only the hrefs are kept for the parent objects; the organization, data center and vApp
         // are fetched on first access. A non-null organization passed here skips that lookup for
         // Org.
         _organizationHref = organizationHref;
         _org = organization;
         _organizationVdcHref = organizationVdcHref;
         _vappHref = vappHref;
         _memoryMB = memoryMB;
         _cpuCount = cpuCount;
         _guestOsFullName = guestOsFullName;
         _deleted = isDeleted;
         _status = status;
         _hardwareVersion = hardwareVersion;
      }
      #endregion

      /// <summary>
      ///  Get the information related to the Views Vm object
      /// </summary>
      public object ExtensionData
      {
         get
         {
            // A failed lookup leaves the field null, so every later read tries the server again.
            if (_extensionData == null)
            {
               InitializeExtensionData();
            }
            return _extensionData;
         }
      }

      /// <summary>
      /// Takes the first view returned for this id and ignores the rest. Any exception is
      /// swallowed, so callers must expect ExtensionData to stay null.
      /// </summary>
      private void InitializeExtensionData()
      {
         try
         {
            foreach (var obj in CIClient.ViewService.GetCiView(new String[] { Id }))
            {
               var vm = (Vm)obj;
               _extensionData = vm;
               break;
            }
         }
         catch (Exception) { }
      }

      #region Properties Implementation of interface CIVM

      /// <summary>
      /// Gets the Status of the CIVM
      /// </summary>
      /// <remarks>
      /// Gets the Status of the CIVM
      /// </remarks>
      public CIVAppStatus Status
      {
         get { return _status; }
      }

      /// <summary>
      /// Gets the isDeleted of the CIVM
      /// </summary>
      /// <remarks>
      /// Gets the isDeleted of the CIVM
      /// </remarks>
      public Boolean Deleted
      {
         get { return _deleted; }
      }

      /// <summary>
      /// Gets the GuestOsFullName of the CIVM
      /// </summary>
      public String GuestOsFullName
      {
         get { return _guestOsFullName; }
      }

      /// <summary>
      /// Gets the number of CPUs allocated to this VM.
      /// </summary>
      public int CpuCount {
         get { return _cpuCount; }
      }

      /// <summary>
      /// Gets the amount of memory allocated to this VM (in MB).
      /// </summary>
      public decimal MemoryMB
      {
         get { return _memoryMB; }
      }

      /// <summary>
      /// Gets the amount of memory allocated to this VM (in GB).
      /// </summary>
      public decimal MemoryGB 
      {
         // Derived on every read from MemoryMB rather than stored, so the two values cannot drift
         // apart.
         get { return UnitConverter.ConvertMBToGB(MemoryMB); }
      }

      /// <summary>
      /// Gets the VM hardware version.
      /// </summary>
      public VMVersion VMVersion
      {
         get { return _hardwareVersion; }
      }

      /// <summary>
      /// Gets the organization that the VM is part of.
      /// </summary>
      public Org Org
      {
         get
         {
            // Null is also the result after an access-denied lookup, so a user without rights pays
            // one server call per read.
            if (_org == null)
            {
               InitializeOrganization();
            }
            return _org;
         }
      }

      /// <summary>
      /// Gets the organization vdc that the VM's vDC is part of.
      /// </summary>
      public OrgVdc OrgVdc
      {
         get
         {
            if (_orgVdc == null)
            {
               InitializeOrganizationVdc();
            }
            return _orgVdc;
         }
      }

      /// <summary>
      /// Gets the VApp that the VM is part of, or null if the VM is
      /// not part of any VApp.
      /// </summary>
      public CIVApp VApp
      {
         get
         {
            if (_vApp == null)
            {
               InitializeVApp();
            }
            return _vApp;
         }
      }

      #endregion

      #region Overrides

      public override string Description
      {
         get
         {
            // Null if the view could not be loaded, since ExtensionData is then null.
            Vm view = (Vm)ExtensionData;
            return view != null ? view.Description : null;
         }
      }

      #endregion

      #region Initialize methods
      /// <summary>
      /// Resolves the organization from the id embedded in its href. The skip callback keeps
      /// per-item errors from being reported, and only the first match is kept.
      /// </summary>
      private void InitializeOrganization()
      {
         try
         {
            using (new ErrorCallbackScope(new SkipErrorCallback()))
            {
               foreach (OrgInterop org in
                   CIClient.OrganizationService.GetCloudOrganizationById(
                       new String[] { IdUtil.GetIdFromUrl(_organizationHref, OrgImpl.ApiTypeInfo.IdTypeName) }))
               {
                  _org = org;
                  break;
               }
            }
         }
         catch (CIException ex)
         {
            // Access-denied errors leave _org null; every other CIException is rethrown to the
            // caller.
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }

      private void InitializeOrganizationVdc()
      {
         try
         {
            using (new ErrorCallbackScope(new SkipErrorCallback()))
            {
               foreach (OrgVdcInterop orgVdc in
                   CIClient.OrganizationVdcService.GetOrganizationVdc(
                       new String[] { IdUtil.GetIdFromUrl(_organizationVdcHref, OrgVdcImpl.ApiTypeInfo.IdTypeName) }))
               {
                  _orgVdc = orgVdc;
                  break;
               }
            }
         }
         catch (CIException ex)
         {
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }

      /// <summary>
      /// Same pattern as the organization lookup. When the VM has no vApp, or access is denied,
      /// _vApp stays null, which matches the documented "null if not part of any VApp".
      /// </summary>
      private void InitializeVApp()
      {
         try
         {
            using (new ErrorCallbackScope(new SkipErrorCallback()))
            {
               foreach (CIVAppInterop vApp in
                   CIClient.VAppService.GetCloudVApp(new String[] { IdUtil.GetIdFromUrl(_vappHref, CIVAppImpl.ApiTypeInfo.IdTypeName) }))
               {
                  _vApp = vApp;
                  break;
               }
            }
         }
         catch (CIException ex)
         {
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }
      #endregion

      #region methods Implementation of interface VirtualVMInterop

      /// <summary>
      /// Gets ApiTypeInfo for the current api type
      /// </summary>
      /// <returns></returns>
      internal static ApiTypeInfo ApiTypeInfo
      {
         get { return _apiTypeInfo; }
      }

      /// <summary>Converts this VM into a corresponding VirtualMachine object.</summary>
      /// <exception cref="CIException">Thrown if <c>this</c> cannot be converted to a VirtualMachine object.</exception>
      public IEnumerable<VirtualMachine> ToVirtualMachine()
      {
         // Reloads the view unconditionally, so a stale or missing cached view is replaced; if
         // loading fails, _extensionData may still be null here.
         InitializeExtensionData();
         if (_extensionData == null)
         {
            var msg = String.Format("Unable to convert VM '{0}' to a virtual machine.", Name);
            throw new CIException("CloudImpl_CIVMImpl_ToVirtualMachine_NoView",
               ErrorCategory.Fatal, msg, VimExceptionSeverity.Major, this, null, null, CIClient.ConnectionId);
         }
         IList<VmVimInfo> vmVimInfo = VCloudExtensionUtil.GetVmVimInfo(_extensionData.VCloudExtension, CIClient.ConnectivityService.ViewClient);
         // A VM may map to several backing objects. Entries without an object reference are
         // skipped, and the result is produced lazily, so no server call happens until it is
         // enumerated.
         foreach (VmVimInfo vimInfo in vmVimInfo)
         {
            if (vimInfo.VmVimObjectRef != null)
            {
               IEnumerable<VirtualMachine> virtualMachines = CIClient.VIObjectInteropService.GetVirtualMachine(vimInfo.VmVimObjectRef);
               foreach (VirtualMachine virtualMachine in virtualMachines)
               {
                  yield return virtualMachine;
               }
            }
         }
      }

      #endregion

      #region methods Implementation of interface RemoteConsoleVMInterop

      /// <summary>
      /// A cloud virtual machine is reached through its cloud connection; there is no vCenter
      /// client behind it, so there is none to give.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return null;
      }

      RemoteConsoleVMParams RemoteConsoleVMInterop.GetConnectionParameters()
      {
         // The console ticket is requested fresh on every call; it is not cached.
         var vm = new Vm(Href, CIClient.ConnectivityService.ViewClient);
         var ticket = vm.AcquireTicket();
         return ParseScreenTicket(ticket);
      }
      private RemoteConsoleVMParams ParseScreenTicket(ScreenTicket screenTicket)
      {
         var regex = new Regex(@"mks://(?<host>[\w.:-]*)/(?<vmid>[\w-]*)\?ticket=(?<ticket>.*)",
            RegexOptions.Compiled);
         // Unescapes before matching, because the ticket may arrive percent-encoded. For example
         // "%3A" becomes ":" in the host part.
         string ticket = Uri.UnescapeDataString(screenTicket.Value);
         Match match = regex.Match(ticket);
         if (!match.Success)
         {
            // The message quotes the raw value, not the unescaped one, so what is shown matches
            // what the server sent.
            var msg = String.Format(Strings.CloudImpl_CIVMImpl_ParseScreenTicket_UnableToParse,
               Name, screenTicket.Value, "mks://<host>/<vmid>?ticket=<ticket>");
            throw new CIException("CloudImpl_CIVMImpl_ParseScreenTicket_UnableToParse",
               ErrorCategory.Fatal, msg, VimExceptionSeverity.Major, this, null, null, CIClient.ConnectionId);
         }

         string host = match.Groups["host"].Value;
         // The port is fixed and not taken from the ticket; any port text stays inside the host
         // string.
         int port = 443;
         string vmId = match.Groups["vmid"].Value;
         string token = match.Groups["ticket"].Value;
         return new RemoteConsoleVMParams(host, port, vmId, token);
      }
      #endregion
      #region Internal class(es)

      /// <summary>
      /// Returning true marks every error as processed, so lookups inside its scope produce no
      /// error output of their own.
      /// </summary>
      private class SkipErrorCallback : ErrorCallback
      {
         #region Implementation ErrorCallback interface

         public bool ProcessError(Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            return true;
         }
         #endregion
      }
      #endregion
   }
}
