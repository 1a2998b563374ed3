/*
 * Wraps the Connection Server data objects in helper classes, records each field change, and sends
 * the recorded changes to the server through the ConnectionServer service. Each helper holds one
 * data object, a key prefix and an updates dictionary. Each setter writes its field and also
 * stores the new value under the prefix plus the field name. A parent builds its child helpers
 * with its own dictionary and its prefix plus the field name and a dot, so one dictionary collects
 * the changes made anywhere in the tree. Callers first use read to fetch and wrap a
 * ConnectionServerInfo, then call setters on the helpers, then call update, which turns the
 * dictionary into map entries and sends them with the server's Id.
 */
using EvteTo.Hv;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;


namespace EvteTo.Hv {
/**
 *
 * Helper classes to construct spec and managed object for the entities.
 *
 * <p>ConnectionServer Service is the representation of all Connection Servers in the
 * Horizon View pod. It provides all information about Connection Servers and
 * provides interfaces to change configurations on Connection Servers.
 *
 * <p>ConnectionServer Service provides following interfaces:
 * <ul>
 * <li>ConnectionServer_Get
 * <li>ConnectionServer_Update
 * <li>ConnectionServer_List
 * <li>ConnectionServer_GetKnownDomains
 * </ul>
 *
 *
 * <p>This service is represented by the managed object:
 *
 * <blockquote><pre>
 * ConnectionServer
 * </pre></blockquote>
 **/
public class ConnectionServerService {

// This is a helper class for the dataObject "ConnectionServerGeneralData"
public class ConnectionServerGeneralDataHelper {
/// <summary>
/// The wrapped data object. Getters read it and setters change it in place, so whoever passed it in
/// sees every change. A null object is accepted here, and any later getter or setter then throws
/// NullReferenceException.
/// </summary>
private ConnectionServerGeneralData vlsi;
/// <summary>
/// Prepended to every key this helper writes. It is empty for a top-level helper and "general." for
/// the helper that ConnectionServerInfoHelper builds over its General object.
/// </summary>
private string prefix;
/// <summary>
/// Public and held by reference. A parent helper passes its own dictionary to each child it builds,
/// so setters anywhere in the tree write into one map keyed by dotted path.
/// </summary>
public System.Collections.Generic.IDictionary<string, object> updates;

/// <summary>
/// A default helper wraps a new empty object, uses an empty prefix and starts with its own empty
/// dictionary.
/// </summary>
public ConnectionServerGeneralDataHelper() : this(create(), null, null) {}
public ConnectionServerGeneralDataHelper(ConnectionServerGeneralData vlsi) : this(vlsi, null, null) {}
public ConnectionServerGeneralDataHelper(ConnectionServerGeneralData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    // A null prefix becomes "", so keys are the bare field names such as "enabled".
    this.prefix = prefix == null ? "" : prefix;
    // A supplied dictionary is kept by reference rather than copied, which is what lets a parent
    // and its children record into the same map.
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerGeneralData create() {
    var vlsi = new ConnectionServerGeneralData();
    return vlsi;
}


/// <summary>
/// Replaces the dictionary that later setters write into; a null argument gives a new empty one.
/// Entries recorded before the call stay in the old dictionary and are not moved across.
/// </summary>
public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

/// <summary>
/// Returns the live wrapped object, not a copy, so changing its properties directly skips the
/// updates dictionary.
/// </summary>
public ConnectionServerGeneralData getDataObject() {
    return vlsi;
}

/// <summary>
/// Name, ServerAddress, LocalConnectionServer and Version have getters only here, so this helper
/// never records a change for them.
/// </summary>
public string getName() {
    return vlsi.Name;
}


public string getServerAddress() {
    return vlsi.ServerAddress;
}


public bool getEnabled() {
    return vlsi.Enabled;
}

public void setEnabled(bool value) {
    this.vlsi.Enabled = value;
    // With the general helper built by ConnectionServerInfoHelper, setEnabled(false) stores the
    // key "general.enabled" with the value false.
    updates[prefix + "enabled"] = this.vlsi.Enabled;
}

/// <summary>
/// Returns a new set filled from the Tags array, or an empty set when Tags is null. Duplicates in
/// the array collapse into one entry. Editing the returned set changes nothing until the set is
/// passed to setTags.
/// </summary>
public System.Collections.Generic.HashSet<string> getTags() {
    var tags = new System.Collections.Generic.HashSet<string>();
    if (vlsi.Tags == null) {
        return tags;
    }
    foreach (var item in vlsi.Tags) {
        tags.Add(item);
    }
    return tags;
}

public void setTags(System.Collections.Generic.HashSet<string> value) {
    // A null set and an empty set both store null, so the object never holds an empty tag array
    // and the recorded value is null as well.
    if (value == null || value.Count == 0) {
        this.vlsi.Tags = null;
    } else {
        // Copies the set into a new array in the set's enumeration order. For {"a","b"}, the array
        // has length 2 and both slots are filled before it replaces Tags.
        var tags = new string[value.Count];
        var i = 0;
        foreach (var item in value) {
            tags[i] = item;
            i++;
        }
        this.vlsi.Tags = tags;
    }
    // Records the new array itself, or null, under the prefix plus "tags".
    updates[prefix + "tags"] = this.vlsi.Tags;
}


public string getExternalURL() {
    return vlsi.ExternalURL;
}

public void setExternalURL(string value) {
    this.vlsi.ExternalURL = value;
    updates[prefix + "externalURL"] = this.vlsi.ExternalURL;
}


public string getExternalPCoIPURL() {
    return vlsi.ExternalPCoIPURL;
}

public void setExternalPCoIPURL(string value) {
    this.vlsi.ExternalPCoIPURL = value;
    updates[prefix + "externalPCoIPURL"] = this.vlsi.ExternalPCoIPURL;
}


public string getAuxillaryExternalPCoIPIPv4Address() {
    return vlsi.AuxillaryExternalPCoIPIPv4Address;
}

public void setAuxillaryExternalPCoIPIPv4Address(string value) {
    this.vlsi.AuxillaryExternalPCoIPIPv4Address = value;
    updates[prefix + "auxillaryExternalPCoIPIPv4Address"] = this.vlsi.AuxillaryExternalPCoIPIPv4Address;
}


public string getExternalAppblastURL() {
    return vlsi.ExternalAppblastURL;
}

public void setExternalAppblastURL(string value) {
    this.vlsi.ExternalAppblastURL = value;
    updates[prefix + "externalAppblastURL"] = this.vlsi.ExternalAppblastURL;
}


/// <summary>
/// A nullable value that is returned as is, null included. No setter exists for it, so it is never
/// recorded.
/// </summary>
public System.Nullable<bool> getLocalConnectionServer() {
    return vlsi.LocalConnectionServer;
}


public bool getBypassTunnel() {
    return vlsi.BypassTunnel;
}

public void setBypassTunnel(bool value) {
    this.vlsi.BypassTunnel = value;
    updates[prefix + "bypassTunnel"] = this.vlsi.BypassTunnel;
}


public bool getBypassPCoIPGateway() {
    return vlsi.BypassPCoIPGateway;
}

public void setBypassPCoIPGateway(bool value) {
    this.vlsi.BypassPCoIPGateway = value;
    updates[prefix + "bypassPCoIPGateway"] = this.vlsi.BypassPCoIPGateway;
}


public bool getBypassAppBlastGateway() {
    return vlsi.BypassAppBlastGateway;
}

public void setBypassAppBlastGateway(bool value) {
    this.vlsi.BypassAppBlastGateway = value;
    updates[prefix + "bypassAppBlastGateway"] = this.vlsi.BypassAppBlastGateway;
}


public string getVersion() {
    return vlsi.Version;
}

} // class ConnectionServerGeneralDataHelper

// This is a helper class for the dataObject "ConnectionServerRSASecureIdData"
public class ConnectionServerRSASecureIdDataHelper {
/// <summary>
/// Uses the same prefix and shared-dictionary pattern as the general-data helper. Under the
/// authentication helper, its keys start with "rsaSecureIdConfig.".
/// </summary>
private ConnectionServerRSASecureIdData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;

public ConnectionServerRSASecureIdDataHelper() : this(create(), null, null) {}
public ConnectionServerRSASecureIdDataHelper(ConnectionServerRSASecureIdData vlsi) : this(vlsi, null, null) {}
public ConnectionServerRSASecureIdDataHelper(ConnectionServerRSASecureIdData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerRSASecureIdData create() {
    var vlsi = new ConnectionServerRSASecureIdData();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerRSASecureIdData getDataObject() {
    return vlsi;
}

public bool getSecureIdEnabled() {
    return vlsi.SecureIdEnabled;
}

public void setSecureIdEnabled(bool value) {
    this.vlsi.SecureIdEnabled = value;
    updates[prefix + "secureIdEnabled"] = this.vlsi.SecureIdEnabled;
}


public System.Nullable<bool> getNameMapping() {
    return vlsi.NameMapping;
}

/// <summary>
/// Nullable setters record a null argument as is, so the key is present with a null value rather
/// than left out.
/// </summary>
public void setNameMapping(System.Nullable<bool> value) {
    this.vlsi.NameMapping = value;
    updates[prefix + "nameMapping"] = this.vlsi.NameMapping;
}


public System.Nullable<bool> getClearNodeSecret() {
    return vlsi.ClearNodeSecret;
}

public void setClearNodeSecret(System.Nullable<bool> value) {
    this.vlsi.ClearNodeSecret = value;
    updates[prefix + "clearNodeSecret"] = this.vlsi.ClearNodeSecret;
}


public byte[] getSecurityFileData() {
    return vlsi.SecurityFileData;
}

/// <summary>
/// Stores and records the same array reference. Changing that array's bytes afterwards changes both
/// the object and the recorded update value.
/// </summary>
public void setSecurityFileData(byte[] value) {
    this.vlsi.SecurityFileData = value;
    updates[prefix + "securityFileData"] = this.vlsi.SecurityFileData;
}


/// <summary>
/// No setter exists for SecurityFileUploaded, so this helper only reads it.
/// </summary>
public bool getSecurityFileUploaded() {
    return vlsi.SecurityFileUploaded;
}

} // class ConnectionServerRSASecureIdDataHelper

// This is a helper class for the dataObject "ConnectionServerRADIUSData"
public class ConnectionServerRADIUSDataHelper {
/// <summary>
/// Uses the same wrapper pattern. Under the authentication helper, its keys start with
/// "radiusConfig.", for example "radiusConfig.radiusEnabled".
/// </summary>
private ConnectionServerRADIUSData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;

public ConnectionServerRADIUSDataHelper() : this(create(), null, null) {}
public ConnectionServerRADIUSDataHelper(ConnectionServerRADIUSData vlsi) : this(vlsi, null, null) {}
public ConnectionServerRADIUSDataHelper(ConnectionServerRADIUSData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerRADIUSData create() {
    var vlsi = new ConnectionServerRADIUSData();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerRADIUSData getDataObject() {
    return vlsi;
}

public bool getRadiusEnabled() {
    return vlsi.RadiusEnabled;
}

public void setRadiusEnabled(bool value) {
    this.vlsi.RadiusEnabled = value;
    updates[prefix + "radiusEnabled"] = this.vlsi.RadiusEnabled;
}


public RADIUSAuthenticatorId getRadiusAuthenticator() {
    return vlsi.RadiusAuthenticator;
}

/// <summary>
/// The authenticator id is stored and recorded as given, null included, with no check.
/// </summary>
public void setRadiusAuthenticator(RADIUSAuthenticatorId value) {
    this.vlsi.RadiusAuthenticator = value;
    updates[prefix + "radiusAuthenticator"] = this.vlsi.RadiusAuthenticator;
}


public System.Nullable<bool> getRadiusNameMapping() {
    return vlsi.RadiusNameMapping;
}

public void setRadiusNameMapping(System.Nullable<bool> value) {
    this.vlsi.RadiusNameMapping = value;
    updates[prefix + "radiusNameMapping"] = this.vlsi.RadiusNameMapping;
}


public System.Nullable<bool> getRadiusSSO() {
    return vlsi.RadiusSSO;
}

public void setRadiusSSO(System.Nullable<bool> value) {
    this.vlsi.RadiusSSO = value;
    updates[prefix + "radiusSSO"] = this.vlsi.RadiusSSO;
}

} // class ConnectionServerRADIUSDataHelper

// This is a helper class for the dataObject "ConnectionServerSAMLData"
public class ConnectionServerSAMLDataHelper {
private ConnectionServerSAMLData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;
/// <summary>
/// These strings are the values meant for SamlSupport. They are instance readonly fields, and
/// setSamlSupport stores any string without checking it against them.
/// </summary>
public readonly string SAML_SUPPORT_ENABLED = "ENABLED";
public readonly string SAML_SUPPORT_REQUIRED = "REQUIRED";
public readonly string SAML_SUPPORT_DISABLED = "DISABLED";
public readonly string SAML_SUPPORT_MULTI_ENABLED = "MULTI_ENABLED";
public readonly string SAML_SUPPORT_MULTI_REQUIRED = "MULTI_REQUIRED";
/// <summary>
/// Caches the child helper for WorkspaceOneData. It is built on first request; setWorkspaceOneData
/// clears it and setWorkspaceOneDataHelper rebuilds it.
/// </summary>
private ConnectionServerWorkspaceOneDataHelper wrappedWorkspaceOneData;

public ConnectionServerSAMLDataHelper() : this(create(), null, null) {}
public ConnectionServerSAMLDataHelper(ConnectionServerSAMLData vlsi) : this(vlsi, null, null) {}
public ConnectionServerSAMLDataHelper(ConnectionServerSAMLData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
/// <summary>
/// Creates an object with no WorkspaceOneData. On a default helper, getWorkspaceOneDataHelper
/// therefore returns null until one of the two WorkspaceOneData setters supplies an object.
/// </summary>
public static ConnectionServerSAMLData create() {
    var vlsi = new ConnectionServerSAMLData();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerSAMLData getDataObject() {
    return vlsi;
}

public string getSamlSupport() {
    return vlsi.SamlSupport;
}

public void setSamlSupport(string value) {
    this.vlsi.SamlSupport = value;
    updates[prefix + "samlSupport"] = this.vlsi.SamlSupport;
}

[Obsolete]
public SAMLAuthenticatorId getSamlAuthenticator() {
    return vlsi.SamlAuthenticator;
}

[Obsolete]
public void setSamlAuthenticator(SAMLAuthenticatorId value) {
    this.vlsi.SamlAuthenticator = value;
    updates[prefix + "samlAuthenticator"] = this.vlsi.SamlAuthenticator;
}


/// <summary>
/// Works like getTags: returns a fresh set copied from the array, or an empty set when the array is
/// null.
/// </summary>
public System.Collections.Generic.HashSet<SAMLAuthenticatorId> getSamlAuthenticators() {
    var samlAuthenticators = new System.Collections.Generic.HashSet<SAMLAuthenticatorId>();
    if (vlsi.SamlAuthenticators == null) {
        return samlAuthenticators;
    }
    foreach (var item in vlsi.SamlAuthenticators) {
        samlAuthenticators.Add(item);
    }
    return samlAuthenticators;
}

public void setSamlAuthenticators(System.Collections.Generic.HashSet<SAMLAuthenticatorId> value) {
    // A null or empty set stores null. Otherwise the code builds a new array of value.Count
    // entries in the set's enumeration order.
    if (value == null || value.Count == 0) {
        this.vlsi.SamlAuthenticators = null;
    } else {
        var samlAuthenticators = new SAMLAuthenticatorId[value.Count];
        var i = 0;
        foreach (var item in value) {
            samlAuthenticators[i] = item;
            i++;
        }
        this.vlsi.SamlAuthenticators = samlAuthenticators;
    }
    updates[prefix + "samlAuthenticators"] = this.vlsi.SamlAuthenticators;
}

public ConnectionServerWorkspaceOneDataHelper getWorkspaceOneDataHelper() {
    // Returns null instead of creating an object when WorkspaceOneData is null, so callers must
    // check the result before using it.
    if (vlsi.WorkspaceOneData == null) {
        return null;
    }
    if (!((wrappedWorkspaceOneData == null)))
    {
        return wrappedWorkspaceOneData;
    }
    // Child keys get this prefix plus "workspaceOneData.". Reached through
    // ConnectionServerInfoHelper, the host name key becomes
    // "authentication.samlConfig.workspaceOneData.workspaceOneHostName".
    wrappedWorkspaceOneData = new ConnectionServerWorkspaceOneDataHelper(vlsi.WorkspaceOneData, prefix + "workspaceOneData.", updates);
    return wrappedWorkspaceOneData;
}

public void setWorkspaceOneData(ConnectionServerWorkspaceOneData value) {
    this.vlsi.WorkspaceOneData = value;
    // Clearing the cache makes the next getWorkspaceOneDataHelper call wrap the new object instead
    // of the replaced one.
    this.wrappedWorkspaceOneData = null;
    updates[prefix + "workspaceOneData"] = this.vlsi.WorkspaceOneData;
}

public void setWorkspaceOneDataHelper(ConnectionServerWorkspaceOneDataHelper value) {
    // Throws NullReferenceException when value is null. Only the supplied object is recorded, as
    // one value under "workspaceOneData"; entries already in the supplied helper's dictionary are
    // not copied over.
    this.vlsi.WorkspaceOneData = value.getDataObject();
    updates[prefix + "workspaceOneData"] = this.vlsi.WorkspaceOneData;
    wrappedWorkspaceOneData = new ConnectionServerWorkspaceOneDataHelper(
       vlsi.WorkspaceOneData, prefix + "workspaceOneData.", updates);
    // The cached helper is a new one over the object, so its keys start with "workspaceOneData.";
    // the supplied helper keeps its own dictionary.
    wrappedWorkspaceOneData.setUpdates(updates);
}

} // class ConnectionServerSAMLDataHelper

// This is a helper class for the dataObject "ConnectionServerAuthenticationData"
public class ConnectionServerAuthenticationDataHelper {
private ConnectionServerAuthenticationData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;
/// <summary>
/// These strings are the values meant for SmartCardSupport. setSmartCardSupport stores any string
/// without checking it against them.
/// </summary>
public readonly string SMART_CARD_SUPPORT_OPTIONAL = "OPTIONAL";
public readonly string SMART_CARD_SUPPORT_REQUIRED = "REQUIRED";
public readonly string SMART_CARD_SUPPORT_OFF = "OFF";
/// <summary>
/// Caches one child helper per nested config object. Each is built lazily by its get method and
/// writes into this helper's dictionary under a longer prefix.
/// </summary>
private ConnectionServerRSASecureIdDataHelper wrappedRsaSecureIdConfig;
private ConnectionServerRADIUSDataHelper wrappedRadiusConfig;
private ConnectionServerSAMLDataHelper wrappedSamlConfig;
private UnauthenticatedAccessConfigHelper wrappedUnauthenticatedAccessConfig;

public ConnectionServerAuthenticationDataHelper() : this(create(), null, null) {}
public ConnectionServerAuthenticationDataHelper(ConnectionServerAuthenticationData vlsi) : this(vlsi, null, null) {}
public ConnectionServerAuthenticationDataHelper(ConnectionServerAuthenticationData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerAuthenticationData create() {
    // Also builds the four nested config objects, so on a default helper each of the four child
    // getters returns a helper rather than null. The SAML object made here still has no
    // WorkspaceOneData.
    return new ConnectionServerAuthenticationData { RsaSecureIdConfig = ConnectionServerRSASecureIdDataHelper.create(), RadiusConfig = ConnectionServerRADIUSDataHelper.create(), SamlConfig = ConnectionServerSAMLDataHelper.create(), UnauthenticatedAccessConfig = UnauthenticatedAccessConfigHelper.create() };
}


/// <summary>
/// Replaces only this helper's dictionary. Child helpers already cached keep the old one, so later
/// writes through them land in the old dictionary.
/// </summary>
public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerAuthenticationData getDataObject() {
    return vlsi;
}

public string getSmartCardSupport() {
    return vlsi.SmartCardSupport;
}

public void setSmartCardSupport(string value) {
    this.vlsi.SmartCardSupport = value;
    updates[prefix + "smartCardSupport"] = this.vlsi.SmartCardSupport;
}


public bool getLogoffWhenRemoveSmartCard() {
    return vlsi.LogoffWhenRemoveSmartCard;
}

public void setLogoffWhenRemoveSmartCard(bool value) {
    this.vlsi.LogoffWhenRemoveSmartCard = value;
    updates[prefix + "logoffWhenRemoveSmartCard"] = this.vlsi.LogoffWhenRemoveSmartCard;
}


/// <summary>
/// Builds the helper over RsaSecureIdConfig with the prefix "rsaSecureIdConfig." on the first call.
/// Later calls return that same instance until a setter replaces the object.
/// </summary>
public ConnectionServerRSASecureIdDataHelper getRsaSecureIdConfigHelper() {
    if (vlsi.RsaSecureIdConfig == null) {
        return null;
    }
    if (!((wrappedRsaSecureIdConfig == null))) {
        return wrappedRsaSecureIdConfig;
    }
    wrappedRsaSecureIdConfig = new ConnectionServerRSASecureIdDataHelper(vlsi.RsaSecureIdConfig, prefix + "rsaSecureIdConfig.", updates);
    return wrappedRsaSecureIdConfig;
}

/// <summary>
/// Passing null stores null and records null, and getRsaSecureIdConfigHelper then returns null.
/// </summary>
public void setRsaSecureIdConfig(ConnectionServerRSASecureIdData value) {
    this.vlsi.RsaSecureIdConfig = value;
    this.wrappedRsaSecureIdConfig = null;
    updates[prefix + "rsaSecureIdConfig"] = this.vlsi.RsaSecureIdConfig;
}

public void setRsaSecureIdConfigHelper(ConnectionServerRSASecureIdDataHelper value) {
    // Throws NullReferenceException when value is null. The cached helper is rebuilt over the
    // supplied object, so later writes through getRsaSecureIdConfigHelper use this helper's path
    // and dictionary.
    this.vlsi.RsaSecureIdConfig = value.getDataObject();
    updates[prefix + "rsaSecureIdConfig"] = this.vlsi.RsaSecureIdConfig;
    wrappedRsaSecureIdConfig = new ConnectionServerRSASecureIdDataHelper(
       vlsi.RsaSecureIdConfig, prefix + "rsaSecureIdConfig.", updates);
    wrappedRsaSecureIdConfig.setUpdates(updates);
}

public ConnectionServerRADIUSDataHelper getRadiusConfigHelper() {
    if (vlsi.RadiusConfig == null) {
        return null;
    }
    if (!((wrappedRadiusConfig == null))) {
        return wrappedRadiusConfig;
    }
    // With an empty prefix, the RADIUS helper's keys start with "radiusConfig."; under
    // ConnectionServerInfoHelper they start with "authentication.radiusConfig.".
    wrappedRadiusConfig = new ConnectionServerRADIUSDataHelper(vlsi.RadiusConfig, prefix + "radiusConfig.", updates);
    return wrappedRadiusConfig;
}

public void setRadiusConfig(ConnectionServerRADIUSData value) {
    this.vlsi.RadiusConfig = value;
    this.wrappedRadiusConfig = null;
    updates[prefix + "radiusConfig"] = this.vlsi.RadiusConfig;
}

public void setRadiusConfigHelper(ConnectionServerRADIUSDataHelper value) {
    this.vlsi.RadiusConfig = value.getDataObject();
    updates[prefix + "radiusConfig"] = this.vlsi.RadiusConfig;
    wrappedRadiusConfig = new ConnectionServerRADIUSDataHelper(
       vlsi.RadiusConfig, prefix + "radiusConfig.", updates);
    wrappedRadiusConfig.setUpdates(updates);
}

public ConnectionServerSAMLDataHelper getSamlConfigHelper() {
    if (vlsi.SamlConfig == null) {
        return null;
    }
    if (!((wrappedSamlConfig == null))) {
        return wrappedSamlConfig;
    }
    // Under ConnectionServerInfoHelper this prefix becomes "authentication.samlConfig.", which the
    // SAML helper extends further for its WorkspaceOneData child.
    wrappedSamlConfig = new ConnectionServerSAMLDataHelper(vlsi.SamlConfig, prefix + "samlConfig.", updates);
    return wrappedSamlConfig;
}

public void setSamlConfig(ConnectionServerSAMLData value) {
    this.vlsi.SamlConfig = value;
    this.wrappedSamlConfig = null;
    updates[prefix + "samlConfig"] = this.vlsi.SamlConfig;
}

public void setSamlConfigHelper(ConnectionServerSAMLDataHelper value) {
    // Records the supplied SAML object as a whole. Its cached WorkspaceOneData helper, if any, is
    // not carried into the new SAML helper built below.
    this.vlsi.SamlConfig = value.getDataObject();
    updates[prefix + "samlConfig"] = this.vlsi.SamlConfig;
    wrappedSamlConfig = new ConnectionServerSAMLDataHelper(vlsi.SamlConfig, prefix + "samlConfig.", updates);
    wrappedSamlConfig.setUpdates(updates);
}

public UnauthenticatedAccessConfigHelper getUnauthenticatedAccessConfigHelper() {
    if (vlsi.UnauthenticatedAccessConfig == null) {
        return null;
    }
    if (!((wrappedUnauthenticatedAccessConfig == null))) {
        return wrappedUnauthenticatedAccessConfig;
    }
    // Follows the same lazy, cached pattern as the other config helpers, with keys under
    // "unauthenticatedAccessConfig.".
    wrappedUnauthenticatedAccessConfig = new UnauthenticatedAccessConfigHelper(vlsi.UnauthenticatedAccessConfig, prefix + "unauthenticatedAccessConfig.", updates);
    return wrappedUnauthenticatedAccessConfig;
}

public void setUnauthenticatedAccessConfig(UnauthenticatedAccessConfig value) {
    this.vlsi.UnauthenticatedAccessConfig = value;
    this.wrappedUnauthenticatedAccessConfig = null;
    updates[prefix + "unauthenticatedAccessConfig"] = this.vlsi.UnauthenticatedAccessConfig;
}

public void setUnauthenticatedAccessConfigHelper(UnauthenticatedAccessConfigHelper value) {
    this.vlsi.UnauthenticatedAccessConfig = value.getDataObject();
    updates[prefix + "unauthenticatedAccessConfig"] = this.vlsi.UnauthenticatedAccessConfig;
    wrappedUnauthenticatedAccessConfig = new UnauthenticatedAccessConfigHelper(
       vlsi.UnauthenticatedAccessConfig, prefix + "unauthenticatedAccessConfig.", updates);
    wrappedUnauthenticatedAccessConfig.setUpdates(updates);
}

} // class ConnectionServerAuthenticationDataHelper

// This is a helper class for the dataObject "ConnectionServerBackupData"
public class ConnectionServerBackupDataHelper {
/// <summary>
/// Wraps the LDAP backup settings. The three setters below record under "ldapBackupFrequencyTime",
/// "ldapBackupMaxNumber" and "ldapBackupFolder", after the prefix.
/// </summary>
private ConnectionServerBackupData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;
/// <summary>
/// These strings are the values meant for LdapBackupFrequencyTime. setLdapBackupFrequencyTime
/// stores any string without checking it against them.
/// </summary>
public readonly string LDAP_BACKUP_FREQUENCY_TIME_HOUR_1 = "HOUR_1";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_HOUR_6 = "HOUR_6";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_HOUR_12 = "HOUR_12";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_DAY_1 = "DAY_1";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_DAY_2 = "DAY_2";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_WEEK_1 = "WEEK_1";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_WEEK_2 = "WEEK_2";
public readonly string LDAP_BACKUP_FREQUENCY_TIME_HOUR_0 = "HOUR_0";

public ConnectionServerBackupDataHelper() : this(create(), null, null) {}
public ConnectionServerBackupDataHelper(ConnectionServerBackupData vlsi) : this(vlsi, null, null) {}
public ConnectionServerBackupDataHelper(ConnectionServerBackupData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerBackupData create() {
    var vlsi = new ConnectionServerBackupData();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerBackupData getDataObject() {
    return vlsi;
}

public string getLdapBackupFrequencyTime() {
    return vlsi.LdapBackupFrequencyTime;
}

public void setLdapBackupFrequencyTime(string value) {
    this.vlsi.LdapBackupFrequencyTime = value;
    updates[prefix + "ldapBackupFrequencyTime"] = this.vlsi.LdapBackupFrequencyTime;
}


public int getLdapBackupMaxNumber() {
    return vlsi.LdapBackupMaxNumber;
}

/// <summary>
/// Stored and recorded as given. No range check is made here, so zero or negative numbers pass
/// straight into the update.
/// </summary>
public void setLdapBackupMaxNumber(int value) {
    this.vlsi.LdapBackupMaxNumber = value;
    updates[prefix + "ldapBackupMaxNumber"] = this.vlsi.LdapBackupMaxNumber;
}


public string getLdapBackupFolder() {
    return vlsi.LdapBackupFolder;
}

public void setLdapBackupFolder(string value) {
    this.vlsi.LdapBackupFolder = value;
    updates[prefix + "ldapBackupFolder"] = this.vlsi.LdapBackupFolder;
}

} // class ConnectionServerBackupDataHelper

// This is a helper class for the dataObject "ConnectionServerMessageSecurityData"
public class ConnectionServerMessageSecurityDataHelper {
/// <summary>
/// This helper exposes only a read-only field, so nothing it offers records an update.
/// </summary>
private ConnectionServerMessageSecurityData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;

public ConnectionServerMessageSecurityDataHelper() : this(create(), null, null) {}
public ConnectionServerMessageSecurityDataHelper(ConnectionServerMessageSecurityData vlsi) : this(vlsi, null, null) {}
public ConnectionServerMessageSecurityDataHelper(ConnectionServerMessageSecurityData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerMessageSecurityData create() {
    var vlsi = new ConnectionServerMessageSecurityData();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerMessageSecurityData getDataObject() {
    return vlsi;
}

public bool getMessageSecurityEnhancedModeSupported() {
    return vlsi.MessageSecurityEnhancedModeSupported;
}

} // class ConnectionServerMessageSecurityDataHelper

// This is a helper class for the dataObject "UnauthenticatedAccessConfig"
public class UnauthenticatedAccessConfigHelper {
/// <summary>
/// Wraps the unauthenticated-access settings. Under the authentication helper, its keys start with
/// "unauthenticatedAccessConfig.".
/// </summary>
private UnauthenticatedAccessConfig vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;
/**
 * <p>Default users idle timeout, in minutes.
 *
 */
public static readonly int DEFAULT_USER_IDLE_TIMEOUT = 10;

/// <summary>
/// DEFAULT_USER_IDLE_TIMEOUT is not applied by create or by any setter here, so a default helper
/// never fills UserIdleTimeout from it.
/// </summary>
public UnauthenticatedAccessConfigHelper() : this(create(), null, null) {}
public UnauthenticatedAccessConfigHelper(UnauthenticatedAccessConfig vlsi) : this(vlsi, null, null) {}
public UnauthenticatedAccessConfigHelper(UnauthenticatedAccessConfig vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static UnauthenticatedAccessConfig create() {
    var vlsi = new UnauthenticatedAccessConfig();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public UnauthenticatedAccessConfig getDataObject() {
    return vlsi;
}

// Getter method of field enabled
public bool getEnabled() {
    return vlsi.Enabled;
}


// Setter method of field enabled
public void setEnabled(bool value) {
    this.vlsi.Enabled = value;
    updates[prefix + "enabled"] = this.vlsi.Enabled;
}


// Getter method of field defaultUser
public UserOrGroupId getDefaultUser() {
    return vlsi.DefaultUser;
}

// Setter method of field defaultUser
public void setDefaultUser(UserOrGroupId value) {
    // The user or group id is stored and recorded as given, null included.
    this.vlsi.DefaultUser = value;
    updates[prefix + "defaultUser"] = this.vlsi.DefaultUser;
}


// Getter method of field userIdleTimeout
public System.Nullable<int> getUserIdleTimeout() {
    return vlsi.UserIdleTimeout;
}

// Setter method of field userIdleTimeout
public void setUserIdleTimeout(System.Nullable<int> value) {
    // Accepts any value, null included, with no range check against the default above.
    this.vlsi.UserIdleTimeout = value;
    updates[prefix + "userIdleTimeout"] = this.vlsi.UserIdleTimeout;
}

} // class UnauthenticatedAccessConfigHelper

// This is a helper class for the dataObject "ConnectionServerWorkspaceOneData"
public class ConnectionServerWorkspaceOneDataHelper {
/// <summary>
/// Wraps the WorkspaceOne settings. A SAML helper builds it with the prefix "workspaceOneData."
/// added to its own.
/// </summary>
private ConnectionServerWorkspaceOneData vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;
/**
 * Initial Workspace One mode state
 */
public static readonly bool DEFAULT_WORKSPACE_ONE_MODE_ENABLED = false;
/**
 * Initial block configuration for Workspace One
 */
public static readonly bool DEFAULT_WORKSPACE_ONE_BLOCK_OLD_CLIENTS = false;

/// <summary>
/// The two WorkspaceOne defaults are constants only; create does not copy them into the new object.
/// </summary>
public ConnectionServerWorkspaceOneDataHelper() : this(create(), null, null) {}
public ConnectionServerWorkspaceOneDataHelper(ConnectionServerWorkspaceOneData vlsi) : this(vlsi, null, null) {}
public ConnectionServerWorkspaceOneDataHelper(ConnectionServerWorkspaceOneData vlsi,
    string prefix, System.Collections.Generic.IDictionary<string, object> updates)
{
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerWorkspaceOneData create() {
    var vlsi = new ConnectionServerWorkspaceOneData();
    return vlsi;
}


public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerWorkspaceOneData getDataObject() {
    return vlsi;
}

public System.Nullable<bool> getWorkspaceOneModeEnabled() {
    return vlsi.WorkspaceOneModeEnabled;
}

public void setWorkspaceOneModeEnabled(System.Nullable<bool> value) {
    this.vlsi.WorkspaceOneModeEnabled = value;
    updates[prefix + "workspaceOneModeEnabled"] = this.vlsi.WorkspaceOneModeEnabled;
}


public string getWorkspaceOneHostName() {
    return vlsi.WorkspaceOneHostName;
}

public void setWorkspaceOneHostName(string value) {
    this.vlsi.WorkspaceOneHostName = value;
    updates[prefix + "workspaceOneHostName"] = this.vlsi.WorkspaceOneHostName;
}


public System.Nullable<bool> getWorkspaceOneBlockOldClients() {
    return vlsi.WorkspaceOneBlockOldClients;
}

public void setWorkspaceOneBlockOldClients(System.Nullable<bool> value) {
    this.vlsi.WorkspaceOneBlockOldClients = value;
    updates[prefix + "workspaceOneBlockOldClients"] = this.vlsi.WorkspaceOneBlockOldClients;
}

} // class ConnectionServerWorkspaceOneDataHelper

// This is a helper class for the dataObject "ConnectionServerInfo"
public class ConnectionServerInfoHelper {
private ConnectionServerInfo vlsi;
private string prefix;
public System.Collections.Generic.IDictionary<string, object> updates;
/// <summary>
/// Caches the child helpers for the four nested objects that have helper classes.
/// SecurityServerPairing has none and is read and written as a whole object.
/// </summary>
private ConnectionServerGeneralDataHelper wrappedGeneral;
private ConnectionServerAuthenticationDataHelper wrappedAuthentication;
private ConnectionServerBackupDataHelper wrappedBackup;
private ConnectionServerMessageSecurityDataHelper wrappedMessageSecurity;

public ConnectionServerInfoHelper() : this(create(), null, null) {}
public ConnectionServerInfoHelper(ConnectionServerInfo vlsi) : this(vlsi, null, null) {}
public ConnectionServerInfoHelper(ConnectionServerInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
    this.vlsi = vlsi;
    this.prefix = prefix == null ? "" : prefix;
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}
public static ConnectionServerInfo create() {
    // Creates all four nested objects, so a default helper's child getters return helpers.
    // SecurityServerPairing and Id are left unset.
    return new ConnectionServerInfo { General = ConnectionServerGeneralDataHelper.create(), Authentication = ConnectionServerAuthenticationDataHelper.create(), Backup = ConnectionServerBackupDataHelper.create(), MessageSecurity = ConnectionServerMessageSecurityDataHelper.create() };
}
    

// Constructor to pre-set read-only or required key fields
public ConnectionServerInfoHelper(ConnectionServerId id) : this() {
    // Id is set directly and not recorded in updates, because it names the server that update
    // targets rather than a change to send.
    this.vlsi.Id = id;
}


/// <summary>
/// Only this helper's dictionary changes. Children returned earlier by getGeneralHelper and the
/// other child getters still write to the dictionary they were given, so call this before fetching
/// child helpers if they should share the new one.
/// </summary>
public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
    this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
}

public ConnectionServerInfo getDataObject() {
    return vlsi;
}

// Getter method of field id
public ConnectionServerId getId() {
    // No setter exists for Id, so update targets the Id that came with the wrapped object or with
    // the id constructor.
    return vlsi.Id;
}


// Getter method of field general
public ConnectionServerGeneralDataHelper getGeneralHelper() {
    if (vlsi.General == null) {
        return null;
    }
    // The cached child helper is returned as is; setGeneral drops it when it replaces the General
    // object, so after setGeneral a new helper wraps the new object.
    if (!((wrappedGeneral == null))) {
        return wrappedGeneral;
    }
    // With an empty prefix, this child writes keys such as "general.enabled" and "general.tags"
    // into the same dictionary as this helper.
    wrappedGeneral = new ConnectionServerGeneralDataHelper(vlsi.General, prefix + "general.", updates);
    return wrappedGeneral;
}

// Setter method of field general
public void setGeneral(ConnectionServerGeneralData value) {
    this.vlsi.General = value;
    this.wrappedGeneral = null;
    // Records the whole new General object under "general". Entries recorded earlier under
    // "general." keys stay in the dictionary next to it.
    updates[prefix + "general"] = this.vlsi.General;
}

// Setter method of helper field general
public void setGeneralHelper(ConnectionServerGeneralDataHelper value) {
    // Throws NullReferenceException when value is null. Only the supplied object is recorded; the
    // supplied helper's own recorded entries are not copied.
    this.vlsi.General = value.getDataObject();
    updates[prefix + "general"] = this.vlsi.General;
    wrappedGeneral = new ConnectionServerGeneralDataHelper(vlsi.General, prefix + "general.", updates);
    // The cached helper is a new one over the object, so its keys start with "general."; the helper
    // passed in keeps its own dictionary.
    wrappedGeneral.setUpdates(updates);
}


// Getter method of field authentication
public ConnectionServerAuthenticationDataHelper getAuthenticationHelper() {
    if (vlsi.Authentication == null) {
        return null;
    }
    if (!((wrappedAuthentication == null))) {
        return wrappedAuthentication;
    }
    // Keys below this child can run two or three levels deep, such as
    // "authentication.radiusConfig.radiusEnabled".
    wrappedAuthentication = new ConnectionServerAuthenticationDataHelper(vlsi.Authentication, prefix + "authentication.", updates);
    return wrappedAuthentication;
}

// Setter method of field authentication
public void setAuthentication(ConnectionServerAuthenticationData value) {
    this.vlsi.Authentication = value;
    this.wrappedAuthentication = null;
    updates[prefix + "authentication"] = this.vlsi.Authentication;
}

// Setter method of helper field authentication
public void setAuthenticationHelper(ConnectionServerAuthenticationDataHelper value) {
    this.vlsi.Authentication = value.getDataObject();
    updates[prefix + "authentication"] = this.vlsi.Authentication;
    wrappedAuthentication = new ConnectionServerAuthenticationDataHelper(
       vlsi.Authentication, prefix + "authentication.", updates);
    wrappedAuthentication.setUpdates(updates);
}


// Getter method of field backup
public ConnectionServerBackupDataHelper getBackupHelper() {
    if (vlsi.Backup == null) {
        return null;
    }
    if (!((wrappedBackup == null))) {
        return wrappedBackup;
    }
    wrappedBackup = new ConnectionServerBackupDataHelper(vlsi.Backup, prefix + "backup.", updates);
    return wrappedBackup;
}

// Setter method of field backup
public void setBackup(ConnectionServerBackupData value) {
    this.vlsi.Backup = value;
    this.wrappedBackup = null;
    updates[prefix + "backup"] = this.vlsi.Backup;
}

// Setter method of helper field backup
public void setBackupHelper(ConnectionServerBackupDataHelper value) {
    this.vlsi.Backup = value.getDataObject();
    updates[prefix + "backup"] = this.vlsi.Backup;
    wrappedBackup = new ConnectionServerBackupDataHelper(vlsi.Backup, prefix + "backup.", updates);
    wrappedBackup.setUpdates(updates);
}


// Getter method of field securityServerPairing
public ConnectionServerSecurityServerPairingData getSecurityServerPairing() {
    // No helper wraps this object, so changing its fields directly records nothing. Only
    // setSecurityServerPairing records it, as one value under "securityServerPairing".
    return vlsi.SecurityServerPairing;
}

// Setter method of field securityServerPairing
public void setSecurityServerPairing(ConnectionServerSecurityServerPairingData value) {
    this.vlsi.SecurityServerPairing = value;
    updates[prefix + "securityServerPairing"] = this.vlsi.SecurityServerPairing;
}


// Getter method of field messageSecurity
public ConnectionServerMessageSecurityDataHelper getMessageSecurityHelper() {
    if (vlsi.MessageSecurity == null) {
        return null;
    }
    if (!((wrappedMessageSecurity == null))) {
        return wrappedMessageSecurity;
    }
    // Builds the helper the same lazy way, although the message security helper has no setter that
    // would write to the shared dictionary.
    wrappedMessageSecurity = new ConnectionServerMessageSecurityDataHelper(vlsi.MessageSecurity, prefix + "messageSecurity.", updates);
    return wrappedMessageSecurity;
}

// Setter method of field messageSecurity
public void setMessageSecurity(ConnectionServerMessageSecurityData value) {
    this.vlsi.MessageSecurity = value;
    this.wrappedMessageSecurity = null;
    updates[prefix + "messageSecurity"] = this.vlsi.MessageSecurity;
}

// Setter method of helper field messageSecurity
public void setMessageSecurityHelper(ConnectionServerMessageSecurityDataHelper value) {
    this.vlsi.MessageSecurity = value.getDataObject();
    updates[prefix + "messageSecurity"] = this.vlsi.MessageSecurity;
    wrappedMessageSecurity = new ConnectionServerMessageSecurityDataHelper(
       vlsi.MessageSecurity, prefix + "messageSecurity.", updates);
    wrappedMessageSecurity.setUpdates(updates);
}

} // class ConnectionServerInfoHelper




/// <summary>
/// Each factory call returns a new helper with a new empty object and its own dictionary. Nothing
/// is shared between calls or with helpers that read returns.
/// </summary>
public ConnectionServerGeneralDataHelper getConnectionServerGeneralDataHelper() {
    return new ConnectionServerGeneralDataHelper();
}


public ConnectionServerRSASecureIdDataHelper getConnectionServerRSASecureIdDataHelper() {
    return new ConnectionServerRSASecureIdDataHelper();
}


public ConnectionServerRADIUSDataHelper getConnectionServerRADIUSDataHelper() {
    return new ConnectionServerRADIUSDataHelper();
}


public ConnectionServerSAMLDataHelper getConnectionServerSAMLDataHelper() {
    return new ConnectionServerSAMLDataHelper();
}


public ConnectionServerAuthenticationDataHelper getConnectionServerAuthenticationDataHelper() {
    return new ConnectionServerAuthenticationDataHelper();
}


public ConnectionServerBackupDataHelper getConnectionServerBackupDataHelper() {
    return new ConnectionServerBackupDataHelper();
}


public ConnectionServerMessageSecurityDataHelper getConnectionServerMessageSecurityDataHelper() {
    return new ConnectionServerMessageSecurityDataHelper();
}


public UnauthenticatedAccessConfigHelper getUnauthenticatedAccessConfigHelper() {
    return new UnauthenticatedAccessConfigHelper();
}


public ConnectionServerWorkspaceOneDataHelper getConnectionServerWorkspaceOneDataHelper() {
    return new ConnectionServerWorkspaceOneDataHelper();
}


public ConnectionServerInfoHelper getConnectionServerInfoHelper() {
    return new ConnectionServerInfoHelper();
}


/** Read the values for the set of fields specified by the fieldSet argument from the service.
 * @param service Services object instance for calling reader/updater
 * @param entityId Entity identifier of the managed object instance to the read from the server
 * @return ConnectionServerInfoHelper object containing the managed object
 */
 public ConnectionServerInfoHelper read(Services service, ConnectionServerId entityId) {
    // Returns null when the server returns no info. Otherwise it wraps the result with an empty
    // prefix and a new dictionary, so update sends only changes made after this read.
    var info = ConnectionServer_Get(service, entityId);
    if (info == null) {
       return null;
    }
    var client = new ConnectionServerInfoHelper(info);
    return client;
}


/** Send the updates made to the ConnectionServerInfoHelper object to the server.
 * @param service Services object instance for calling reader/updater
 * @param client ConnectionServerInfoHelper object which has client side updates
 */
public void update(Services service, ConnectionServerInfoHelper client) {
    // An empty dictionary means nothing changed, so no server call is made. A null client throws
    // NullReferenceException here.
    if (client.updates.Count == 0) {
        return;
    }
    // ClientUtils converts the dictionary of dotted keys into the MapEntry array that the server
    // update call takes.
    var specChanges = ClientUtils.getUpdates(client.updates);
    // The wrapped object's Id names the server to change. The dictionary is not cleared
    // afterwards, so calling update again sends the same entries unless setUpdates replaces the
    // dictionary first.
    ConnectionServer_Update(service, client.getDataObject().Id, specChanges);
}


/**
 * Get information about a specific Connection Server.
 *
 * @param id
 *    Id of Connection Server.
 *
 * @return Information about a Connection Server.
 *
 * @throws InvalidArgumentFaultException
 * if input id is empty or invalid
 * @throws InvalidObjectFaultException
 * if a Connection Server with specified id is not found in the VDM database
 * @throws ServerFaultException
 * for any error on the server
 */
 public ConnectionServerInfo ConnectionServer_Get(Services service, ConnectionServerId id) {
    // Passes the call straight to the ConnectionServer client on the Services object. Nothing is
    // caught here, so server faults reach the caller unchanged.
    return service.ConnectionServer.ConnectionServer_Get(id);
}



/**
 * Change properties of the specified connection server.
 *
 * <p>The fields that require user input in UI are labeled below with requirement
 * for edit updates; if null, the settings will be kept the same.
 *
 * @param id
 *    Id of Connection Server.
 *
 * @param spec
 *    Specification containing updates to be applied to Connection Server information.
 *
 * @throws InvalidArgumentFaultException
 * if update spec contains invalid input data, for example:
 *     <ul>
 *        <li>localURL, PCoIP gateway URL or Appblast gateway URL is empty or invalid
 *        <li>If the file given in securityFileData parameter is not valid.
 *        <li>If the names configured in the backup LDAP file or the configuration LDAP files are invalid file names.
 *     </ul>
 * @throws InvalidPropertyFaultException
 * if one or more edit fields cannot be edited
 * @throws InvalidObjectFaultException
 * if view connection server with specified key is not found in the Virtual Data Manager(VDM) database
 * @throws ServerFaultException
 * for any error on the server
 */
 public void ConnectionServer_Update(Services service, ConnectionServerId id, EvteTo.Hv.MapEntry[] updates) {
  // Passes the id and map entries on unchanged; the server decides which keys it accepts and which
  // fault to raise.
  service.ConnectionServer.ConnectionServer_Update(id, updates);
}



/**
 * Get the list of all Connection Servers
 *
 * @return List of all Connection Servers
 *
 * @throws ServerFaultException
 * for any error on the server
 */
 public ConnectionServerInfo[] ConnectionServer_List(Services service) {
    // Returns the server's array as is; no helper wraps the entries, so changing them records
    // nothing.
    return service.ConnectionServer.ConnectionServer_List();
}



/**
 * List the domains known by this Connection Server instance.
 *
 * @return list of domains
 *
 * @throws ServerFaultException
 *    if the search results in an error on the server.
 */
 public string[] ConnectionServer_GetKnownDomains(Services service) {
    // Passes the call straight to the service client and returns its array unchanged.
    return service.ConnectionServer.ConnectionServer_GetKnownDomains();
}



/**
 * Returns a helper object for ConnectionServer services mob
 *
 * @return helper object for the mob
 */
public ManagedObjectReference getMob() {
  // Returns a fixed reference whose Type and Value are both "ConnectionServer", not tied to any
  // single server Id. Each call creates a new instance.
  return new ManagedObjectReference {
    Type = "ConnectionServer",    Value = "ConnectionServer"  };
}

 }
}
