// Stands in for System.Web.Services.Description.SoapBindingUse of .NET Framework's System.Web.Services,
// which .NET 10 lacks: how a SOAP message part is written (this replacement speaks literal only).
namespace System.Web.Services.Description
{
    public enum SoapBindingUse
    {
        Default,
        Encoded,
        Literal,
    }
}
