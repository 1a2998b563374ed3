using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.Hv {
/// <summary>
/// Groups the token helpers with thin calls to the server's token endpoint; every call goes through
/// the Services object the caller passes in, so this class holds no connection state.
/// </summary>
public class JwtTokenService {
//-------- Helper classes for data types --------

/**
* JwtTokenGenerationSpec Data object warpper.
**/
public class JwtTokenGenerationSpecHelper {

/** JwtTokenGenerationSpec Data object reference */
private JwtTokenGenerationSpec vlsi;

/** Property name prefix for this object */
private string prefix;
/** Reference to Xml updates */
public IDictionary<string, Object> updates;


/**
* Default constructor for {@link EvteTo.Hv.JwtTokenGenerationSpecHelper}.
*/
public JwtTokenGenerationSpecHelper() : this(create(), null, null){
}

/**
* Constructor with EvteTo.Hv.JwtTokenGenerationSpec vlsi
*
* @param {EvteTo.Hv.JwtTokenGenerationSpec}
*/
public JwtTokenGenerationSpecHelper(JwtTokenGenerationSpec vlsi) : this(vlsi, null, null){
}

/**
* Constructor with EvteTo.Hv.JwtTokenGenerationSpec vlsi, string prefix, IDictionary&lt;string, Object&gt; updates
*
* @param {EvteTo.Hv.JwtTokenGenerationSpec}
* @param {string}
* @param {IDictionary<string, Object>}
*/
public JwtTokenGenerationSpecHelper(JwtTokenGenerationSpec vlsi, string prefix, IDictionary<string, Object> updates) {
// The wrapped object is kept by reference, so setters change the caller's instance, and a null
// passed here makes every later getter and setter throw.
this.vlsi = vlsi;
// A null prefix becomes empty so update keys are never prefixed with the text "null"; a prefix
// such as "spec." yields keys like "spec.validityTime".
this.prefix = prefix == null ? "": prefix;
// A shared dictionary passed in collects changes from several helpers, letting one nested object's
// edits be recorded under their own prefixes.
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Creates object of type {@link EvteTo.Hv.JwtTokenGenerationSpec}
*
* @return {@link EvteTo.Hv.JwtTokenGenerationSpec}
*/
public static JwtTokenGenerationSpec create() {
JwtTokenGenerationSpec rval = new JwtTokenGenerationSpec();
return rval;
}

/**
* To set the updates
*
* @param to set the updates.
*/
public void setUpdates(IDictionary<string, Object> updates) {
// Null is swapped for a fresh dictionary so setters never fail on a missing map; changes recorded
// before this call stay in the old map and are not carried over.
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Gets the object of type {@link EvteTo.Hv.JwtTokenGenerationSpec}
*
* @return {@link EvteTo.Hv.JwtTokenGenerationSpec}
*/
public JwtTokenGenerationSpec getDataObject() {
return vlsi;
}

/// <summary>
/// Only a declared constant; nothing in this class applies it when ValidityTime is left null.
/// </summary>
public static readonly int DEFAULT_VALIDITY_TIME = 30;

/**
* To get Validity time of a token (in Minutes). Validity time of 0 means the token cannot expire.
* If not specified, we use 30 as default value.
* @return int validityTime
*/

public int? getValidityTime() {
// Null means no value was set on the object, which is distinct from 0.
return vlsi.ValidityTime;

}

/**
* To set Validity time of a token (in Minutes). Validity time of 0 means the token cannot expire.
* If not specified, we use 30 as default value.
* @param int validityTime
*/

public void setValidityTime(int? value) {
// The value is stored before it is recorded, so the update entry always matches what the object
// holds, including null.
vlsi.ValidityTime = value;
// Recording null still adds the key, so a cleared field is reported as changed rather than
// skipped.
this.updates[this.prefix + "validityTime" ] = vlsi.ValidityTime;
}

}


/**
* JwtTokenData Data object warpper.
**/
public class JwtTokenDataHelper {

/** JwtTokenData Data object reference */
private JwtTokenData vlsi;

/** Property name prefix for this object */
private string prefix;
/** Reference to Xml updates */
public IDictionary<string, Object> updates;


/**
* Default constructor for {@link EvteTo.Hv.JwtTokenDataHelper}.
*/
public JwtTokenDataHelper() : this(create(), null, null){
}

/**
* Constructor with EvteTo.Hv.JwtTokenData vlsi
*
* @param {EvteTo.Hv.JwtTokenData}
*/
public JwtTokenDataHelper(JwtTokenData vlsi) : this(vlsi, null, null){
}

/**
* Constructor with EvteTo.Hv.JwtTokenData vlsi, string prefix, IDictionary&lt;string, Object&gt; updates
*
* @param {EvteTo.Hv.JwtTokenData}
* @param {string}
* @param {IDictionary<string, Object>}
*/
public JwtTokenDataHelper(JwtTokenData vlsi, string prefix, IDictionary<string, Object> updates) {
// Kept by reference; edits through this helper show up in the caller's object.
this.vlsi = vlsi;
// Same null-to-empty rule as the other helpers, so keys read "token" when there is no prefix.
this.prefix = prefix == null ? "": prefix;
// Passing the parent's dictionary makes this object's changes part of the parent's recorded
// updates.
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Creates object of type {@link EvteTo.Hv.JwtTokenData}
*
* @return {@link EvteTo.Hv.JwtTokenData}
*/
public static JwtTokenData create() {
JwtTokenData rval = new JwtTokenData();
return rval;
}

/**
* To set the updates
*
* @param to set the updates.
*/
public void setUpdates(IDictionary<string, Object> updates) {
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Gets the object of type {@link EvteTo.Hv.JwtTokenData}
*
* @return {@link EvteTo.Hv.JwtTokenData}
*/
public JwtTokenData getDataObject() {
return vlsi;
}

/**
* JSON Web Token
*
* @return string token
*/

public string getToken() {
return vlsi.Token;

}

/**
* JSON Web Token
*
* @param string token
*/

public void setToken(string value) {
// The token string is stored as given; an empty or null value is recorded like any other.
vlsi.Token = value;
this.updates[this.prefix + "token" ] = vlsi.Token;
}

}


/**
* JwtTokenInfo Data object warpper.
**/
public class JwtTokenInfoHelper {

/** JwtTokenInfo Data object reference */
private JwtTokenInfo vlsi;

/** Property name prefix for this object */
private string prefix;
/** Reference to Xml updates */
public IDictionary<string, Object> updates;


/**
* Default constructor for {@link EvteTo.Hv.JwtTokenInfoHelper}.
*/
public JwtTokenInfoHelper() : this(create(), null, null){
}

/**
* Constructor with EvteTo.Hv.JwtTokenInfo vlsi
*
* @param {EvteTo.Hv.JwtTokenInfo}
*/
public JwtTokenInfoHelper(JwtTokenInfo vlsi) : this(vlsi, null, null){
}

/**
* Constructor with EvteTo.Hv.JwtTokenInfo vlsi, string prefix, IDictionary&lt;string, Object&gt; updates
*
* @param {EvteTo.Hv.JwtTokenInfo}
* @param {string}
* @param {IDictionary<string, Object>}
*/
public JwtTokenInfoHelper(JwtTokenInfo vlsi, string prefix, IDictionary<string, Object> updates) {
// Kept by reference; a null here fails only when a getter or setter runs.
this.vlsi = vlsi;
this.prefix = prefix == null ? "": prefix;
// A shared dictionary lets token and expiry changes be collected together with those of an
// enclosing object.
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Creates object of type {@link EvteTo.Hv.JwtTokenInfo}
*
* @return {@link EvteTo.Hv.JwtTokenInfo}
*/
public static JwtTokenInfo create() {
JwtTokenInfo rval = new JwtTokenInfo();
return rval;
}

/**
* To set the updates
*
* @param to set the updates.
*/
public void setUpdates(IDictionary<string, Object> updates) {
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Gets the object of type {@link EvteTo.Hv.JwtTokenInfo}
*
* @return {@link EvteTo.Hv.JwtTokenInfo}
*/
public JwtTokenInfo getDataObject() {
return vlsi;
}

/**
* JSON Web Token
*
* @return string token
*/

public string getToken() {
return vlsi.Token;

}

/**
* JSON Web Token
*
* @param string token
*/

public void setToken(string value) {
vlsi.Token = value;
this.updates[this.prefix + "token" ] = vlsi.Token;
}

/**
* Expiry time of the token. If the token is set to never expires, then expiryTime will be null.
*
* @return DateTime expiryTime
*/

public DateTime? getExpiryTime() {
return vlsi.ExpiryTime;

}

/**
* Expiry time of the token. If the token is set to never expires, then expiryTime will be null.
*
* @param DateTime expiryTime
*/

public void setExpiryTime(DateTime? value) {
vlsi.ExpiryTime = value;
// A null expiry is recorded as a change too, so clearing the time is sent rather than dropped.
this.updates[this.prefix + "expiryTime" ] = vlsi.ExpiryTime;
}

}


/**
* JwtPublicKeyInfo Data object warpper.
**/
public class JwtPublicKeyInfoHelper {

/** JwtPublicKeyInfo Data object reference */
private JwtPublicKeyInfo vlsi;

/** Property name prefix for this object */
private string prefix;
/** Reference to Xml updates */
public IDictionary<string, Object> updates;


/**
* Default constructor for {@link EvteTo.Hv.JwtPublicKeyInfoHelper}.
*/
public JwtPublicKeyInfoHelper() : this(create(), null, null){
}

/**
* Constructor with EvteTo.Hv.JwtPublicKeyInfo vlsi
*
* @param {EvteTo.Hv.JwtPublicKeyInfo}
*/
public JwtPublicKeyInfoHelper(JwtPublicKeyInfo vlsi) : this(vlsi, null, null){
}

/**
* Constructor with EvteTo.Hv.JwtPublicKeyInfo vlsi, string prefix, IDictionary&lt;string, Object&gt; updates
*
* @param {EvteTo.Hv.JwtPublicKeyInfo}
* @param {string}
* @param {IDictionary<string, Object>}
*/
public JwtPublicKeyInfoHelper(JwtPublicKeyInfo vlsi, string prefix, IDictionary<string, Object> updates) {
// Kept by reference; key lists written through this helper replace the object's array.
this.vlsi = vlsi;
this.prefix = prefix == null ? "": prefix;
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Creates object of type {@link EvteTo.Hv.JwtPublicKeyInfo}
*
* @return {@link EvteTo.Hv.JwtPublicKeyInfo}
*/
public static JwtPublicKeyInfo create() {
JwtPublicKeyInfo rval = new JwtPublicKeyInfo();
return rval;
}

/**
* To set the updates
*
* @param to set the updates.
*/
public void setUpdates(IDictionary<string, Object> updates) {
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Gets the object of type {@link EvteTo.Hv.JwtPublicKeyInfo}
*
* @return {@link EvteTo.Hv.JwtPublicKeyInfo}
*/
public JwtPublicKeyInfo getDataObject() {
return vlsi;
}

/**
* Connection Server that generates the public keys.
*
* @return string connectionServerName
*/

public string getConnectionServerName() {
return vlsi.ConnectionServerName;

}

/**
* Connection Server that generates the public keys.
*
* @param string connectionServerName
*/

public void setConnectionServerName(string value) {
vlsi.ConnectionServerName = value;
this.updates[this.prefix + "connectionServerName" ] = vlsi.ConnectionServerName;
}

/**
* The list of public keys of the JSON Web Tokens generated by Connection Server.
*
* @return List of string keys
*/

public List<string> getKeys() {
// Returns a new list each time, so adding to or removing from it never changes the stored array.
List<string> values = new List<string>();
if (vlsi.Keys == null) {
// A missing key array reads as an empty list, so callers cannot tell null from empty.
return values;
}
foreach (string value in vlsi.Keys) {
values.Add(value);
}

return values;
}

/**
* The list of public keys of the JSON Web Tokens generated by Connection Server.
*
* @param List of string keys
*/

public void setKeys(List<string> value) {
// Both null and an empty list store null, so an empty array is never kept; reading back then gives
// an empty list.
if ( value == null || value.Count == 0) {
vlsi.Keys = null;
} else {
// Copies into a new array of the same length, so later edits to the caller's list do not reach the
// object.
vlsi.Keys = new string[value.Count];
int i = 0;
foreach (string element in value) {
vlsi.Keys[i] = element;
i++;
}
}
// The recorded value is the array or null itself, not the caller's list.
this.updates[this.prefix + "keys" ] = vlsi.Keys;
}

}


//-------- Managed object reference methods --------

public JwtTokenGenerationSpecHelper getJwtTokenGenerationSpecHelper() {
return new JwtTokenGenerationSpecHelper();
}

public JwtTokenDataHelper getJwtTokenDataHelper() {
return new JwtTokenDataHelper();
}

public JwtTokenInfoHelper getJwtTokenInfoHelper() {
return new JwtTokenInfoHelper();
}

public JwtPublicKeyInfoHelper getJwtPublicKeyInfoHelper() {
return new JwtPublicKeyInfoHelper();
}

/**
* <p>This function is used to create a JSON Web Token.</p> The spec parameter is used to specify the validity time 
* of the token.
**/
public JwtTokenInfo JwtToken_Generate(Services service, JwtTokenGenerationSpec spec) {
// Returns whatever the server reports; a failed call surfaces as the service's exception.
return service.JwtToken.JwtToken_Generate(spec);
}

/**
* <p>This function is used to get the public keys of the JSON Web Tokens(JWT). Public keys information for all 
* Connection Server nodes is fetched and returned.</p> Client retrieves these keys and uses them to 
* verify the JSON Web Token.
**/
public JwtPublicKeyInfo[] JwtToken_GetPublicKeys(Services service) {
// One entry per server node is expected, each naming its server and carrying its own keys.
return service.JwtToken.JwtToken_GetPublicKeys();
}

/**
* returns the managed object reference
**/
public ManagedObjectReference getMob() {
// Type and Value are both the fixed name "JwtToken"; a new reference is built on every call.
return new ManagedObjectReference() {
Type = "JwtToken",
Value = "JwtToken"
};
}
}
}
