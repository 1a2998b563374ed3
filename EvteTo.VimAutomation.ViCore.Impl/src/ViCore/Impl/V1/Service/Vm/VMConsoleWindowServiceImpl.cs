using System;
using System.IO;
using EvteTo.VimAutomation.ViCore.Util10;
using System.Diagnostics;
using System.Web;

using EvteTo.Vim;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.UpdateView;

using EvteToVim = EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm
{
   public class VMConsoleWindowServiceImpl
   {
      public void OpenRemoteConsole(RemoteConsoleVMInterop remoteConsoleVm)
      {
         // The executable is looked up first, so a missing vmrc.exe throws before any connection
         // parameters are requested.
         var vmrcExecution = this.GetVMRCExecutablePath();
         var vmrcArgs = this.OpenRemoteConsoleUrlOnly(remoteConsoleVm);

         // The URL is passed as the whole argument string, and the started process is not waited
         // on.
         Process.Start(vmrcExecution, vmrcArgs);
      }

      /// <summary>
      /// Despite its name, this only composes and returns the URL; nothing is launched here.
      /// </summary>
      public string OpenRemoteConsoleUrlOnly(RemoteConsoleVMInterop remoteConsoleVm)
      {
         var param = remoteConsoleVm.GetConnectionParameters();
         string cmdArg = null;

         // Compose the correct url
         if (remoteConsoleVm is VirtualMachineInterop)
         {
            // Use the new VMRC.exe
            cmdArg = $"vmrc://clone:{HttpUtility.UrlPathEncode(param.Ticket)}@{HttpUtility.UrlPathEncode(param.ServerName)}:{HttpUtility.UrlPathEncode(param.ServerPort.ToString())}/?moid={HttpUtility.UrlPathEncode(param.VMId)}";
         }
         else
         {
            // Any RemoteConsoleVMInterop that is not a VirtualMachineInterop takes this HTML-page
            // form instead.
            cmdArg = this.ComposeOldVMRCTicket(remoteConsoleVm, param);
         }
         return cmdArg;
      }

      private string ComposeOldVMRCTicket(RemoteConsoleVMInterop remoteConsoleVm, RemoteConsoleVMParams param)
      {
         string strLocation = Path.GetDirectoryName(this.GetType().Assembly.Location);
         // The page path is joined with backslashes, so it is a Windows path relative to the
         // assembly's folder.
         var strHtmlPath = string.Format("{0}\\VMConsoleWindow\\VMConsoleWindow.html", strLocation);

         // Each value is path-encoded on its own, and tunnelConnection is always the literal "1".
         string vmConsoleWindowArgs = string.Format(
            "host={0}&vmid={1}&vmName={2}&ticket={3}&tunnelConnection={4}",
            HttpUtility.UrlPathEncode(param.ServerName),
            HttpUtility.UrlPathEncode(param.VMId),
            HttpUtility.UrlPathEncode(remoteConsoleVm.Name),
            HttpUtility.UrlPathEncode(param.Ticket),
            "1");

         // Only the file path is encoded here, so a space becomes %20; the query string is
         // appended as is because its values are already encoded.
         return $"file:///{HttpUtility.UrlPathEncode(strHtmlPath)}?{vmConsoleWindowArgs}";
      }

      private string GetVMRCExecutablePath()
      {
         string strLocation = Path.GetDirectoryName(this.GetType().Assembly.Location);
         var strExePath = $"{strLocation}\\EvteTo Remote Console\\vmrc.exe";

         // A missing executable is reported as an invalid argument naming the path, wrapped as a
         // terminating error.
         if (!File.Exists(strExePath))
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("ViCore_ViCoreServiceImpl_GetVMConsoleWindow_FileNotFound", "VMRCExecutable", null, strExePath));
         return strExePath;
      }

      internal static RemoteConsoleVMParams GetConnectionParameters(EvteToVim.ManagedObjectReference vmMoRef, VimClient client)
      {
         // The power check runs before a clone ticket is acquired, so no ticket is issued for a VM
         // that is not powered on.
         AssertVmIsPoweredOn(vmMoRef, client);
         // Host and port come from the service URL; when the URL has no explicit port, Uri.Port
         // gives the scheme default, such as 443 for https.
         var uri = new Uri(client.Config.ServiceUrl);
         var sessionManagerMoRef = client.ConnectivityService.ViNetClient.ServiceContent.SessionManager;
         // The clone ticket is issued by the session manager of the current connection.
         var ticket = new EvteToVim.SessionManager(client.ConnectivityService.ViNetClient, sessionManagerMoRef).AcquireCloneTicket();

         return new RemoteConsoleVMParams(uri.Host, uri.Port, vmMoRef.Value, ticket);
      }

      private static void AssertVmIsPoweredOn(EvteToVim.ManagedObjectReference vmMoref, VimClient client)
      {
         var powerState = client.MoService.GetMoSingleProperty(vmMoref, "runtime.powerState");
         // The raw property value is mapped to PowerState by enum name; any state other than
         // PoweredOn throws with the VM's id.
         if (CommonUtil.ConvertEnumNameBased<PowerState>(powerState) != PowerState.PoweredOn)
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_VirtualMachineImpl_AssertVmIsPoweredOn_VmNotPoweredOn", null, vmMoref.Value);
         }
      }
   }
}
