/*
 * Holds a user name and password as a security context for the user/password scheme, storing both
 * with the scheme id in a private map that lookups read from. The constructor rejects blank names
 * and empty passwords and keeps the password as a string built from the given chars. GetInstance
 * converts another context by reading its userName and password properties, accepting a string or
 * char array for the password.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.security;


using evteto.vapi.core;






namespace evteto.vapi.security {
/**
 * Represents the Security Context for the scheme "com.evteto.vapi.std.security.user_pass".
 */
public sealed class UserPassSecurityContext : evteto.vapi.core.ExecutionContext.SecurityContext {
	public static readonly string USER_KEY = "userName";
	public static readonly string PASSWORD_KEY = "password";

	private readonly System.Collections.Generic.Dictionary<string, object> properties = new System.Collections.Generic.Dictionary<string, object>();

   /**
    * Create a new instance of the security context. If the input parameters
    * are not well formed, ArgumentNullException will be thrown.
    *
    * @param user  user name element
    * @param password  password element
    *
    */
	public UserPassSecurityContext(string user, char[] password) {
		// Whitespace-only names count as blank; both checks throw ArgumentNullException even when
		// the value is present but empty.
		if (string.IsNullOrWhiteSpace(user)) {
			throw new System.ArgumentNullException("user", "user name can not be null or empty.");
		}
		if (password == null || password.Length == 0)     {
			throw new System.ArgumentNullException("password", "password can not be null or empty");
		}
		properties.Add(USER_KEY, user);
		// The password is copied into a new string, so later changes to the caller's array do not
		// reach this context.
		properties.Add(PASSWORD_KEY, new string(password));
		properties.Add(AUTHENTICATION_SCHEME_ID, StdSecuritySchemes.USER_PASS);
	}

	override public object GetProperty(string key) {
		if (this.properties.ContainsKey(key)) {
			return this.properties[key];
		}
		return null;
	}

	override public System.Collections.Generic.Dictionary<string, object> GetAllProperties() {
		// Callers get a copy of the map, so adding or removing entries on it leaves this context
		// unchanged.
		return new System.Collections.Generic.Dictionary<string, object>(this.properties);
	}

	public static UserPassSecurityContext GetInstance(evteto.vapi.core.ExecutionContext.SecurityContext context) {
		if (context == null) {
			throw new System.ArgumentNullException("context");
		}
		// A user name stored as char[] or any other non-string comes back null here, which makes
		// the method return null further down.
		var user = GetAsString(context.GetProperty(USER_KEY));

		char[] password = null;
		var pass = context.GetProperty(PASSWORD_KEY);
		if (pass is string) {
			password = (pass as string).ToCharArray();
		} else if (pass is char[]) {
			password = pass as char[];
		} else {
			// A missing password property arrives here as null and throws, before the user name is
			// checked.
			throw new System.ArgumentException("Password value is not a string or array of characters.");
		}
		if (user != null && password != null) {
			return new UserPassSecurityContext(user, password);
		}
		return null;
	}

	private static string GetAsString(object value) {
		if (value is string) {
			return (string)value;
		}
		return null;
	}
}
} // namespace
