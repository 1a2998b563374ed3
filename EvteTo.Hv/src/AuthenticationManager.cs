//****************************************
// AUTHENTICATION MANAGER
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Wraps the session operations of the server object MoRef names. No method here returns data,
   /// so each call either completes or throws the exception that FaultUtility.HandleFault produces.
   /// </summary>
   public class AuthenticationManager : ViewBase {
      public AuthenticationManager(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// username and domain are passed as plain strings without conversion. password goes through
      /// VIConvert.ToWsdlType and must come out as a ViewApi.SecureString, or the cast throws
      /// InvalidCastException outside the fault handler.
      /// </summary>
      public void AuthenticationManager_Login(string username, SecureString password, string domain) {
         try {
            ViewApi.AuthenticationManager_LoginRequestType requestType = new ViewApi.AuthenticationManager_LoginRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.username = username;
            requestType.password = ((ViewApi.SecureString)(VIConvert.ToWsdlType(password)));
            requestType.domain = domain;
            ViewApiServiceProxy.AuthenticationManager_Login(new ViewApi.AuthenticationManager_LoginRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// Token-based login: the JwtTokenData is converted to its wire type and sent without any
      /// username, password or domain.
      /// </summary>
      public void AuthenticationManager_LoginByToken(JwtTokenData data) {
         try {
            ViewApi.AuthenticationManager_LoginByTokenRequestType requestType = new ViewApi.AuthenticationManager_LoginByTokenRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.data = ((ViewApi.JwtTokenData)(VIConvert.ToWsdlType(data)));
            ViewApiServiceProxy.AuthenticationManager_LoginByToken(new ViewApi.AuthenticationManager_LoginByTokenRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// The request carries only _this, so it names no user or session of its own.
      /// </summary>
      public void AuthenticationManager_Logout() {
         try {
            ViewApi.AuthenticationManager_LogoutRequestType requestType = new ViewApi.AuthenticationManager_LogoutRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApiServiceProxy.AuthenticationManager_Logout(new ViewApi.AuthenticationManager_LogoutRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// The locale string is sent unchanged, with no format check here; the reply is discarded.
      /// </summary>
      public void AuthenticationManager_SetLocale(string locale) {
         try {
            ViewApi.AuthenticationManager_SetLocaleRequestType requestType = new ViewApi.AuthenticationManager_SetLocaleRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.locale = locale;
            ViewApiServiceProxy.AuthenticationManager_SetLocale(new ViewApi.AuthenticationManager_SetLocaleRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
   }
}
