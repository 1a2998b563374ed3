/*
 * Wraps a session identifier as an execution security context, answering property lookups from one
 * stored string instead of a map. Both constructors end in the string one, which rejects null,
 * empty or whitespace-only ids, so every instance holds a usable id. NewInstance rebuilds one from
 * another security context by reading its sessionId property as either a string or a char array.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.security;


using evteto.vapi.core;







namespace evteto.vapi.security {
public sealed class SessionSecurityContext : evteto.vapi.core.ExecutionContext.SecurityContext {
	public static readonly string SESSION_ID_KEY = "sessionId";

	public string SessionId {
		get;
		private set;
	}

   /**
    * Create a new instance of session security context containing the
    * input session identifier
    *
    * @param sessionId session identifier of the user
    */
	public SessionSecurityContext(char[] sessionId) : this(new string(sessionId)) {
	}

	/// <summary>
	/// A char[] caller reaches this check after the array has been turned into a string, so an
	/// array of only spaces is rejected here too.
	/// </summary>
	public SessionSecurityContext(string sessionId) {
		if (string.IsNullOrWhiteSpace(sessionId)) {
			throw new System.ArgumentException("Session ID can not be null or empty.", "sessionId");
		}
		SessionId = sessionId;
	}

	/// <summary>
	/// Keys are compared exactly with Equals, so any other key, including a differently cased one,
	/// gives null.
	/// </summary>
	public override object GetProperty(string key) {
		if (SESSION_ID_KEY.Equals(key)) {
			return SessionId;
		} else if (AUTHENTICATION_SCHEME_ID.Equals(key)) {
			return StdSecuritySchemes.SESSION;
		}
		return null;
	}

	public override System.Collections.Generic.Dictionary<string, object> GetAllProperties() {
		// A fresh map is built on each call, holding only the session-id entry.
		System.Collections.Generic.Dictionary<string, object> properties = new System.Collections.Generic.Dictionary<string, object>();
		properties.Add(SESSION_ID_KEY, SessionId);
		return properties;
	}

	/// <summary>
	/// Any value other than a string or char[], including a missing property, which reads as null,
	/// ends in ArgumentException; a blank string throws from the constructor instead.
	/// </summary>
	public static SessionSecurityContext NewInstance(evteto.vapi.core.ExecutionContext.SecurityContext context) {
		if (context == null) {
			throw new System.ArgumentNullException("context");
		}
		var sessionId = context.GetProperty(SESSION_ID_KEY);
		if (sessionId is System.String) {
			return new SessionSecurityContext(sessionId as System.String);
		} else if (sessionId is char[]) {
			return new SessionSecurityContext(new string(sessionId as char[]));
		}
		throw new System.ArgumentException("Session ID value is not a string or array of characters.");
	}
}
} // namespace
