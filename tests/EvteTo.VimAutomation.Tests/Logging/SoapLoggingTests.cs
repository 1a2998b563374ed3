using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Configuration;
using EvteTo.VimAutomation.Logging.SoapInterceptor;
using InternalVimApi_60;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Logging
{
    public class SoapLoggingTests
    {
        // Extensions are set up per proxy type at its first call; a type of this test's own is first called here,
        // after it is registered, whatever other tests did with InternalVimService before.
        private class LoggedInternalVimService : InternalVimService
        {
        }

        [Fact]
        public void CallsOfARegisteredProxyAreLoggedWithPasswordsMasked()
        {
            const string reply =
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                "<QueryConnectionInfoResponse xmlns=\"urn:internalvim25\"><returnval/></QueryConnectionInfoResponse>" +
                "</s:Body></s:Envelope>";
            using var server = new LoopbackServer((req, body) => (200, "text/xml; charset=utf-8", reply));
            WebServicesSection.Current.SoapExtensionTypes.Add(new SoapExtensionTypeElement(typeof(SoapInterceptor), 1, PriorityGroup.High));
            SoapInterceptor.LogCallsFromType(typeof(LoggedInternalVimService));
            var logged = new List<string>();
            SoapInterceptor.SoapMessageEventHandler handler = (sender, e) =>
            {
                // Other tests' calls of the same proxy may run meanwhile; only this call's messages count.
                if (e.MessageString.Contains("QueryConnectionInfo")) lock (logged) logged.Add(e.MessageString);
            };
            SoapInterceptor.SoapMessage += handler;
            try
            {
                var service = new LoggedInternalVimService { Url = server.Url("/sdk"), Timeout = 10000 };
                service.QueryConnectionInfo(new ManagedObjectReference { type = "Datacenter", Value = "dc-1" }, "esx1", 443, "root", "s3cret", null);
            }
            finally
            {
                SoapInterceptor.SoapMessage -= handler;
                SoapInterceptor.StopLoggingCallsFromType(typeof(LoggedInternalVimService));
            }

            Assert.Equal(2, logged.Count);
            Assert.Contains("<password>*CENSORED*</password>", logged[0]);
            Assert.Contains("QueryConnectionInfoResponse", logged[1]);
            Assert.Contains("s3cret", server.Requests.Single().Body);
            Assert.DoesNotContain("s3cret", string.Concat(logged));
        }
    }
}
