// Stands in for System.Web.Services.WebServiceBindingAttribute of .NET Framework's System.Web.Services,
// which .NET 10 lacks: names the WSDL binding a client proxy speaks and that binding's XML namespace.
using System;

namespace System.Web.Services
{
    /// <summary>
    /// Declares the binding a proxy class implements. <see cref="Namespace"/> is the default XML
    /// namespace of the operations' messages when a method attribute names none.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class WebServiceBindingAttribute : Attribute
    {
        private string name;
        private string ns;

        public WebServiceBindingAttribute()
        {
        }

        public string Name
        {
            get { return name ?? string.Empty; }
            set { name = value; }
        }

        public string Namespace
        {
            get { return ns ?? "http://tempuri.org/"; }
            set { ns = value; }
        }
    }
}
