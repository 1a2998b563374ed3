using System;
using System.Collections.Generic;
using System.Collections;
using evteto.vapi.security;


using evteto.vapi.core;
using evteto.vapi.util;







namespace evteto.vapi.security {
/// <summary>
/// Carries an OAuth access token and marks the scheme as OAUTH.
/// </summary>
public sealed class OAuthSecurityContext : core.ExecutionContext.SecurityContext {
	public const string AccessToken = "accessToken";

	private readonly System.Collections.Generic.IDictionary<string, Object> properties = new System.Collections.Generic.Dictionary<string, Object>();

	/// <summary>
	/// A null token is rejected; the array is stored as given, so later changes by the caller show
	/// through.
	/// </summary>
	public OAuthSecurityContext(char[] accessToken) {
		evteto.vapi.util.Utils.ValidateNotNull(accessToken, "accessToken cannot be null");
		properties[AccessToken] = accessToken;
		properties[evteto.vapi.core.ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID] = StdSecuritySchemes.OAUTH;
	}

	public override object GetProperty(string key) {
		object value;
		if (properties.TryGetValue(key, out value)) {
			return value;
		}
		return null;
	}

	/// <summary>
	/// Returns a copy, so callers cannot add or remove entries in this context.
	/// </summary>
	public override System.Collections.Generic.Dictionary<string, object> GetAllProperties() {
		return new System.Collections.Generic.Dictionary<string, object>(properties);
	}

   /**
    * Returns the access token for this security context.
    *
    * @return oauth access token value
    */
	public char[] GetAccessToken() {
		return (char[])properties[AccessToken];
	}

   /**
    * Returns an OAuthSecurityContext instance by using element values
    * present in the specified context. This method expects a string or
    * character array value for the AccessToken element in the
    * input context, and returns null otherwise.
    *
    * @param context input security context.
    * @return OAuthSecurityContext
    */
	public static OAuthSecurityContext newInstance(evteto.vapi.core.ExecutionContext.SecurityContext context) {
		evteto.vapi.util.Utils.ValidateNotNull(context, "context cannot be null");

		var value = context.GetProperty(AccessToken);
		if (value is System.String) {
			return new OAuthSecurityContext(value.ToString().ToCharArray());
		} else if (value is char[]) {
			return new OAuthSecurityContext((char[])value);
		} else
		return null;
	}
}
} // namespace
