using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.Hv {
/// <summary>
/// Groups the license helper with thin calls to the server's license endpoint through the passed
/// Services object.
/// </summary>
public class LicenseService {
//-------- Helper classes for data types --------

/**
* LicenseInfo Data object warpper.
**/
public class LicenseInfoHelper {

/** LicenseInfo Data object reference */
private LicenseInfo vlsi;

/** Property name prefix for this object */
private string prefix;
/** Reference to Xml updates */
public IDictionary<string, Object> updates;


/// <summary>
/// Instance fields, not constants, so they are read from a helper instance; these are the two usage
/// model values the comments list.
/// </summary>
public readonly string USAGE_MODEL_CONCURRENT_USER = "CONCURRENT_USER";
 
public readonly string USAGE_MODEL_NAMED_USER = "NAMED_USER";
 
/**
* Default constructor for {@link EvteTo.Hv.LicenseInfoHelper}.
*/
public LicenseInfoHelper() : this(create(), null, null){
}

/**
* Constructor with EvteTo.Hv.LicenseInfo vlsi
*
* @param {EvteTo.Hv.LicenseInfo}
*/
public LicenseInfoHelper(LicenseInfo vlsi) : this(vlsi, null, null){
}

/**
* Constructor with EvteTo.Hv.LicenseInfo vlsi, string prefix, IDictionary&lt;string, Object&gt; updates
*
* @param {EvteTo.Hv.LicenseInfo}
* @param {string}
* @param {IDictionary<string, Object>}
*/
public LicenseInfoHelper(LicenseInfo vlsi, string prefix, IDictionary<string, Object> updates) {
// Kept by reference; setters edit the caller's LicenseInfo.
this.vlsi = vlsi;
// Null prefix becomes empty so keys read "licenseKey" and the like.
this.prefix = prefix == null ? "": prefix;
// A shared dictionary lets license edits be recorded alongside a parent object's changes.
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Creates object of type {@link EvteTo.Hv.LicenseInfo}
*
* @return {@link EvteTo.Hv.LicenseInfo}
*/
public static LicenseInfo create() {
LicenseInfo rval = new LicenseInfo();
return rval;
}

/**
* To set the updates
*
* @param to set the updates.
*/
public void setUpdates(IDictionary<string, Object> updates) {
// Null is swapped for a fresh dictionary; earlier recorded changes stay in the old map.
this.updates = updates == null ? new Dictionary<string, Object>(): updates;
}

/**
* Gets the object of type {@link EvteTo.Hv.LicenseInfo}
*
* @return {@link EvteTo.Hv.LicenseInfo}
*/
public LicenseInfo getDataObject() {
return vlsi;
}

/**
* True if product is currently licensed otherwise false.
*
* @return bool licensed
*/

public bool getLicensed() {
// A plain bool, so an unset value reads as false and cannot be told apart from a real false.
return vlsi.Licensed;

}

/**
* True if product is currently licensed otherwise false.
*
* @param bool licensed
*/

public void setLicensed(bool value) {
vlsi.Licensed = value;
this.updates[this.prefix + "licensed" ] = vlsi.Licensed;
}

/**
* Product license key. The key can be in upper or lower case for all products. If user tries 
* setting the keys using less than 25 characters then the License_Get() api will return 
* error.
*
* @return string licenseKey
*/

public string getLicenseKey() {
return vlsi.LicenseKey;

}

/**
* Product license key. The key can be in upper or lower case for all products. If user tries 
* setting the keys using less than 25 characters then the License_Get() api will return 
* error.
*
* @param string licenseKey
*/

public void setLicenseKey(string value) {
// The key is stored without checking length or case; any such check happens on the server.
vlsi.LicenseKey = value;
// The key text itself goes into the update map, so the map holds the key in clear.
this.updates[this.prefix + "licenseKey" ] = vlsi.LicenseKey;
}

/**
* License expire time. If the license is set to never expires then the expirationTime 
* will be null.
*
* @return DateTime expirationTime
*/

public DateTime? getExpirationTime() {
return vlsi.ExpirationTime;

}

/**
* License expire time. If the license is set to never expires then the expirationTime 
* will be null.
*
* @param DateTime expirationTime
*/

public void setExpirationTime(DateTime? value) {
vlsi.ExpirationTime = value;
// Null is recorded as a change, matching a license that never expires.
this.updates[this.prefix + "expirationTime" ] = vlsi.ExpirationTime;
}

/**
* True if the license key set provides access to Composer feature otherwise false.
*
* @return bool viewComposerEnabled
*/

public bool getViewComposerEnabled() {
return vlsi.ViewComposerEnabled;

}

/**
* True if the license key set provides access to Composer feature otherwise false.
*
* @param bool viewComposerEnabled
*/

public void setViewComposerEnabled(bool value) {
vlsi.ViewComposerEnabled = value;
// Each feature flag is a plain bool and is recorded on every set, even when the value has not
// changed.
this.updates[this.prefix + "viewComposerEnabled" ] = vlsi.ViewComposerEnabled;
}

/**
* True if the license key set provides access to launching of desktop sessions 
* otherwise false.
*
* @return bool desktopLaunchingEnabled
*/

public bool getDesktopLaunchingEnabled() {
return vlsi.DesktopLaunchingEnabled;

}

/**
* True if the license key set provides access to launching of desktop sessions 
* otherwise false.
*
* @param bool desktopLaunchingEnabled
*/

public void setDesktopLaunchingEnabled(bool value) {
vlsi.DesktopLaunchingEnabled = value;
this.updates[this.prefix + "desktopLaunchingEnabled" ] = vlsi.DesktopLaunchingEnabled;
}

/**
* True if the license key set provides access to launching of application sessions 
* otherwise false.
*
* @return bool applicationLaunchingEnabled
*/

public bool getApplicationLaunchingEnabled() {
return vlsi.ApplicationLaunchingEnabled;

}

/**
* True if the license key set provides access to launching of application sessions 
* otherwise false.
*
* @param bool applicationLaunchingEnabled
*/

public void setApplicationLaunchingEnabled(bool value) {
vlsi.ApplicationLaunchingEnabled = value;
this.updates[this.prefix + "applicationLaunchingEnabled" ] = vlsi.ApplicationLaunchingEnabled;
}

/**
* True if the license key set provides access to Instant Clones feature otherwise false.
*
* @return bool instantCloneEnabled
*/

public bool getInstantCloneEnabled() {
return vlsi.InstantCloneEnabled;

}

/**
* True if the license key set provides access to Instant Clones feature otherwise false.
*
* @param bool instantCloneEnabled
*/

public void setInstantCloneEnabled(bool value) {
vlsi.InstantCloneEnabled = value;
this.updates[this.prefix + "instantCloneEnabled" ] = vlsi.InstantCloneEnabled;
}

/**
* True if the license key set provides access to help desk feature otherwise false.
*
* @return bool helpDeskEnabled
*/

public bool getHelpDeskEnabled() {
return vlsi.HelpDeskEnabled;

}

/**
* True if the license key set provides access to help desk feature otherwise false.
*
* @param bool helpDeskEnabled
*/

public void setHelpDeskEnabled(bool value) {
vlsi.HelpDeskEnabled = value;
this.updates[this.prefix + "helpDeskEnabled" ] = vlsi.HelpDeskEnabled;
}

/**
* True if the license key set provides access to collaboration feature otherwise false.
*
* @return bool collaborationEnabled
*/

public bool getCollaborationEnabled() {
return vlsi.CollaborationEnabled;

}

/**
* True if the license key set provides access to collaboration feature otherwise false.
*
* @param bool collaborationEnabled
*/

public void setCollaborationEnabled(bool value) {
vlsi.CollaborationEnabled = value;
this.updates[this.prefix + "collaborationEnabled" ] = vlsi.CollaborationEnabled;
}

/**
* <p>Specifies the license key usage model. TrueScale's workload is not limited to the number of desktop 
* VMs. Users have choice over deploying named user license and/or concurrent user license. Concurrent
* user licenses are deployed when allowed but not enforced by adding more connection servers in the pod.
* Users can enforce the TrueScale license for concurrent users by using User assignments. </p>
* Possible values are:
* <ul>
* <li>License.USAGE_MODEL_CONCURRENT_USER,</li>
* <li>License.USAGE_MODEL_NAMED_USER,</li>
* </ul>
*
*
* @return string usageModel
*/

public string getUsageModel() {
return vlsi.UsageModel;

}

/**
* <p>Specifies the license key usage model. TrueScale's workload is not limited to the number of desktop 
* VMs. Users have choice over deploying named user license and/or concurrent user license. Concurrent
* user licenses are deployed when allowed but not enforced by adding more connection servers in the pod.
* Users can enforce the TrueScale license for concurrent users by using User assignments. </p>
* Possible values are:
* <ul>
* <li>License.USAGE_MODEL_CONCURRENT_USER,</li>
* <li>License.USAGE_MODEL_NAMED_USER,</li>
* </ul>
*
*
* @param string usageModel
*/

public void setUsageModel(string value) {
// Any string is stored; nothing here limits it to the two usage model values.
vlsi.UsageModel = value;
this.updates[this.prefix + "usageModel" ] = vlsi.UsageModel;
}

}


//-------- Managed object reference methods --------

public LicenseInfoHelper getLicenseInfoHelper() {
return new LicenseInfoHelper();
}

/**
* <p>This function is used to get global configuration of the product which represents a view license key 
* information. This information indicates whether the product is currently licensed or not and if it is licensed
* then what py() of product features are enabled by the currently set license.</p>
**/
public LicenseInfo License_Get(Services service) {
// Returns the server's current license view; after License_Set this may not reflect the new key
// until a restart.
return service.License.License_Get();
}

/**
* <p>This function is used to set the product license key. Current product allows the user a way 
* to set a license but subsequent calls to License_Get() function would not allow the user to fetch 
* the set license information until the application is restarted.</p>
**/
public void License_Set(Services service, string licenseKey) {
// The key goes to the server as given, with no local check.
service.License.License_Set(licenseKey);
}

/**
* returns the managed object reference
**/
public ManagedObjectReference getMob() {
// Type and Value are both the fixed name "License".
return new ManagedObjectReference() {
Type = "License",
Value = "License"
};
}
}
}
