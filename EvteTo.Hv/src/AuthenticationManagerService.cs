/*
 * Forwards login, token login, logout and locale calls to the authentication manager held by the
 * passed Services object, and keeps no state of its own. getMob builds a new managed-object
 * reference whose type and value both name that manager.
 */
using System;
using System.Xml.Serialization;
using EvteTo.Hv;
using System.Security;

namespace EvteTo.Hv {
  /**
   * Service for managing client connections to the View API service.
   **/
  public class AuthenticationManagerService {
    /// <summary>
    /// The SecureString is handed on as is; this class never reads or copies its contents.
    /// </summary>
    public void AuthenticationManager_Login(Services service, string username, SecureString password, string domain) {
      service.AuthenticationManager.AuthenticationManager_Login(username, password, domain);
    }
    public void AuthenticationManager_LoginByToken(Services service, JwtTokenData data) {
      service.AuthenticationManager.AuthenticationManager_LoginByToken(data);
    }
    public void AuthenticationManager_Logout(Services service) {
      service.AuthenticationManager.AuthenticationManager_Logout();
    }
    public void AuthenticationManager_SetLocale(Services service, string locale) {
      service.AuthenticationManager.AuthenticationManager_SetLocale(locale);
    }
    public EvteTo.Hv.ManagedObjectReference getMob() {
      EvteTo.Hv.ManagedObjectReference mob = new EvteTo.Hv.ManagedObjectReference();
      mob.Type = "AuthenticationManager";
      mob.Value = "AuthenticationManager";
      return mob;
    }
  }
}
