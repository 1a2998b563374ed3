/*
 * Checks that ViCoreServiceFactory.ViCoreService gives a ViCoreServiceImpl and returns the same
 * instance on every read, so all callers share one service.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCore
{
   public class ViCoreServiceTests
   {
      [Fact]
      public void TheFactoryHandsOutTheOneImplServiceItLoadsByAssemblyName()
      {
         var service = ViCoreServiceFactory.ViCoreService;

         Assert.IsType<ViCoreServiceImpl>(service);
         Assert.Same(service, ViCoreServiceFactory.ViCoreService);
      }
   }
}
