// Stands in for System.Web.Services.Protocols.SoapMessageStage of .NET Framework's System.Web.Services,
// which .NET 10 lacks: the points of a call at which SoapExtension.ProcessMessage runs.
namespace System.Web.Services.Protocols
{
    public enum SoapMessageStage
    {
        BeforeSerialize = 1,
        AfterSerialize = 2,
        BeforeDeserialize = 4,
        AfterDeserialize = 8,
    }
}
