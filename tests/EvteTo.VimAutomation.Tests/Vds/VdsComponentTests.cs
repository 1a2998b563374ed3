/*
 * Starts the VD core component and the VD commands component together. It checks that the commands
 * component holds the same VDCoreServiceImpl instance that VDServiceFactory exposes, and that
 * ComponentManager recorded no error mentioning VD.
 */
using System.Linq;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using EvteTo.VimAutomation.Vds.Commands;
using EvteTo.VimAutomation.Vds.Impl.V1;
using EvteTo.VimAutomation.Vds.Impl.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vds
{
   public class VdsComponentTests
   {
      [Fact]
      public void CmdletComponentGetsTheCoreServiceTheFactoryLoadsByName()
      {
         ComponentManager.StartComponents(new[] { typeof(VDComponentImpl), typeof(VDCommandsComponentImpl) });

         var commands = ComponentManager.Components.OfType<VDCommandsComponentImpl>().Single();
         Assert.IsType<VDCoreServiceImpl>(VDServiceFactory.VDCoreService);
         Assert.Same(VDServiceFactory.VDCoreService, commands.VDCoreService);
         Assert.DoesNotContain(ComponentManager.Errors, e => e.Contains("VD"));
      }
   }
}
