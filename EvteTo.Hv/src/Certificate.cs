//****************************************
// CERTIFICATE
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Holds one operation, Certificate_Validate, sent to the server object MoRef names.
   /// </summary>
   public class Certificate : ViewBase {
      public Certificate(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// Validates the certificate of the server that spec names and returns its certificate data.
      /// </summary>
      public CertificateData Certificate_Validate(object spec) {
         CertificateData o = null;
         try {
            ViewApi.Certificate_ValidateRequestType requestType = new ViewApi.Certificate_ValidateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // spec is typed object, so the compiler checks nothing here. It must convert to a
            // ViewApi.ServerSpec, or this cast throws InvalidCastException, which escapes the
            // FaultException handler unchanged.
            requestType.spec = ((ViewApi.ServerSpec)(VIConvert.ToWsdlType(spec)));
            ViewApi.Certificate_ValidateResponse1 res = ViewApiServiceProxy.Certificate_Validate(new ViewApi.Certificate_ValidateRequest(requestType));
            // Unwraps returnval from the reply and converts it in a single expression, with no
            // intermediate variable.
            o = ((CertificateData)(VIConvert.ToVim(res.Certificate_ValidateResponse.returnval)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
