using evteto.vapi.security;





namespace evteto.vapi.security {
/**
 * Contains the security scheme identifiers for the standard security scheme
 * implementations. The constants defined in the class are:
 * 
 *   NO_AUTHN for anonymous authentication
 *   SESSION for session-id based authentication
 *   SAML_TOKEN for SAML-HOK token based authentication
 *   SAML_BEARER_TOKEN for SAML Bearer token based authentication
 *   USER_PASS for username/password authentication
 *   OAUTH for OAuth access token based authentication
 */
public class StdSecuritySchemes {
	 /// <summary>
	 /// Scheme identifiers are compared as plain strings, so a change in spelling breaks matching
	 /// with the server.
	 /// </summary>
	 public static readonly string NO_AUTHN = "com.evteto.vapi.std.security.no_authentication";
	 public static readonly string SESSION =
	 "com.evteto.vapi.std.security.session_id";
	 public static readonly string SAML_TOKEN =
	 "com.evteto.vapi.std.security.saml_hok_token";
	 public static readonly string SAML_BEARER_TOKEN =
	 "com.evteto.vapi.std.security.saml_bearer_token";
	 public static readonly string USER_PASS =
	 "com.evteto.vapi.std.security.user_pass";
	 public static readonly string OAUTH =
	 "com.evteto.vapi.std.security.oauth";
}
} // namespace
