// Stands in for System.Web.Services.Protocols.HttpWebClientProtocol of .NET Framework's
// System.Web.Services, which .NET 10 lacks: HTTP settings of a proxy (cookies, user agent) and the
// bookkeeping of its pending asynchronous calls that CancelAsync works on.
using System;
using System.Collections.Generic;
using System.Net;

namespace System.Web.Services.Protocols
{
    public abstract class HttpWebClientProtocol : WebClientProtocol
    {
        private readonly Dictionary<object, PendingCall> pendingCalls = new Dictionary<object, PendingCall>();

        protected HttpWebClientProtocol()
        {
            UserAgent = "Mozilla/4.0 (compatible; MS Web Services Client Protocol " + Environment.Version + ")";
        }

        /// <summary>
        /// Cookies sent with each request and filled from each response's Set-Cookie headers; null
        /// sends and keeps no cookies.
        /// </summary>
        public CookieContainer CookieContainer { get; set; }

        public string UserAgent { get; set; }

        /// <summary>
        /// Cancels the pending InvokeAsync call started with this userState: its request is
        /// aborted and it completes with Cancelled set. A null or unknown userState does nothing.
        /// </summary>
        protected void CancelAsync(object userState)
        {
            if (userState == null)
                return;
            PendingCall call;
            lock (pendingCalls)
            {
                if (!pendingCalls.TryGetValue(userState, out call))
                    return;
            }
            call.Cancel();
        }

        /// <summary>Registers a call under its userState; a non-null userState must not be in use.</summary>
        internal PendingCall AddPendingCall(object userState)
        {
            var call = new PendingCall();
            if (userState == null)
                return call;
            lock (pendingCalls)
            {
                if (pendingCalls.ContainsKey(userState))
                    throw new ArgumentException("There was an error during asynchronous processing. Unique state object is required for multiple asynchronous simultaneous operations to be outstanding.", "userState");
                pendingCalls.Add(userState, call);
            }
            return call;
        }

        internal void RemovePendingCall(object userState, PendingCall call)
        {
            if (userState == null)
                return;
            lock (pendingCalls)
            {
                PendingCall current;
                if (pendingCalls.TryGetValue(userState, out current) && current == call)
                    pendingCalls.Remove(userState);
            }
        }

        /// <summary>The request in flight for one asynchronous call, so that it can be aborted.</summary>
        internal sealed class PendingCall
        {
            private HttpWebRequest request;
            private bool cancelled;

            public bool Cancelled
            {
                get { lock (this) return cancelled; }
            }

            /// <summary>Remembers the request; aborts it at once when the call was cancelled already.</summary>
            public void SetRequest(HttpWebRequest value)
            {
                bool abort;
                lock (this)
                {
                    request = value;
                    abort = cancelled;
                }
                if (abort)
                    value.Abort();
            }

            public void Cancel()
            {
                HttpWebRequest toAbort;
                lock (this)
                {
                    cancelled = true;
                    toAbort = request;
                }
                if (toAbort != null)
                    toAbort.Abort();
            }
        }
    }
}
