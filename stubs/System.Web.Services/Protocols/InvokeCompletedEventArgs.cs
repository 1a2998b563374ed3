// Stands in for System.Web.Services.Protocols.InvokeCompletedEventArgs of .NET Framework's
// System.Web.Services, which .NET 10 lacks: what SoapHttpClientProtocol.InvokeAsync hands its callback.
using System;
using System.ComponentModel;

namespace System.Web.Services.Protocols
{
    public class InvokeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal InvokeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The return value followed by the out parameters; reading it after an error or a
        /// cancellation throws that error (TargetInvocationException) or InvalidOperationException.
        /// </summary>
        public object[] Results
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results;
            }
        }
    }
}
