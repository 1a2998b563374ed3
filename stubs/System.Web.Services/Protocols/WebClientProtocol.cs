// Stands in for System.Web.Services.Protocols.WebClientProtocol of .NET Framework's System.Web.Services,
// which .NET 10 lacks: the address and time limit shared by XML Web service client proxies.
using System;
using System.ComponentModel;

namespace System.Web.Services.Protocols
{
    public abstract class WebClientProtocol : Component
    {
        private string url;
        private int timeout = 100000;

        protected WebClientProtocol()
        {
        }

        /// <summary>The service address each call is sent to; read at the start of every call.</summary>
        public string Url
        {
            get { return url ?? string.Empty; }
            set { url = value; }
        }

        /// <summary>
        /// Milliseconds a call may wait for the server (default 100000; -1 for no limit). A call
        /// that runs out of time ends in a WebException with status Timeout.
        /// </summary>
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value < -1 ? -1 : value; }
        }
    }
}
