// Stands in for System.Web.Services.Protocols.LogicalMethodInfo of .NET Framework's System.Web.Services,
// which .NET 10 lacks: the proxy method a SOAP call belongs to, as handed to SoapExtension.
using System;
using System.Reflection;

namespace System.Web.Services.Protocols
{
    public sealed class LogicalMethodInfo
    {
        private readonly MethodInfo methodInfo;

        public LogicalMethodInfo(MethodInfo methodInfo)
        {
            if (methodInfo == null)
                throw new ArgumentNullException("methodInfo");
            this.methodInfo = methodInfo;
        }

        public string Name
        {
            get { return methodInfo.Name; }
        }

        public MethodInfo MethodInfo
        {
            get { return methodInfo; }
        }
    }
}
