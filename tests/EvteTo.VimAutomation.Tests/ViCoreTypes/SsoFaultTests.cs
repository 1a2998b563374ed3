/*
 * Checks the fixed message, error id and connection id that two SSO exception types expose, that
 * SsoException refuses a null inner exception, and that SdrsVMDiskAntiAffinityRule refuses an
 * empty disk list.
 */
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreTypes
{
   public class SsoFaultTests
   {
      [Fact]
      public void SsoFaultsTakeTheirMessageAndIdFromTheAssemblyResources()
      {
         var notSupported = new SsoVcVersionNotSupportedException("conn-1");
         Assert.Equal("The SSO token is not supported by the connected vCenter Server version.", notSupported.Message);
         Assert.Equal("VICore_SsoAuthenticationFailed", notSupported.ErrorId);
         Assert.Equal("conn-1", notSupported.ConnectionId);

         var followOn = new SsoNotAuthenticatedException("conn-1");
         Assert.Equal("Not able to retrieve SSO token due to earlier failure.", followOn.Message);
         Assert.Equal("VICore_SsoExceptionCausedByEarlierSsoFailure", followOn.ErrorId);
      }

      [Fact]
      public void SsoFaultWithoutInnerExceptionIsRejected()
      {
         // The first constructor argument is the inner exception, and null must raise
         // ArgumentNullException.
         Assert.Throws<ArgumentNullException>(() => new SsoException(null, "conn-1"));
      }

      [Fact]
      public void DiskAntiAffinityRuleNeedsAtLeastOneDisk()
      {
         // Assert.Throws matches the exact type, so a derived exception such as
         // ArgumentNullException would fail this check.
         Assert.Throws<ArgumentException>(() => new SdrsVMDiskAntiAffinityRule(new string[0]));
      }
   }
}
