// Stands in for System.Web.Services.Protocols.SoapParameterStyle of .NET Framework's System.Web.Services,
// which .NET 10 lacks: whether a document method's parameters sit in one wrapper element or bare in the Body.
namespace System.Web.Services.Protocols
{
    public enum SoapParameterStyle
    {
        Default,
        Bare,
        Wrapped,
    }
}
