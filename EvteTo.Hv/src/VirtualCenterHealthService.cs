using System.Collections.Generic;
using System;

namespace EvteTo.Hv {
	///
	/// Type safe helper class for setting fields in VirtualCenterHealthData
	///
	public class VirtualCenterHealthService {

		/**
		*
		* Class that implements helper methods used in updating <code> VirtualCenterHealthData</code>
		* the data object.
		*
		* <p>The <code> VirtualCenterHealthData</code> data object description is:</p>
		*
		* 
		* <p>Data about a VirtualCenter managed by Horizon.</p>
		* <p>This data specifically addresses:</p><ul><li>Information about the VC in general</li><li>Information about the connection servers</li><li>Information about the hosts</li><li>Information about the datastores</li></ul>
		* 
		*/
		public class VirtualCenterHealthDataHelper {
			VirtualCenterHealthData vlsi;
			string prefix;
			///
			/// <summary>Dictionary used to track which property has been set. </summary>
			///
			public IDictionary<string, object> updates;

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthDataHelper() : this(create(), null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthDataHelper(VirtualCenterHealthData vlsi) : this(vlsi, null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///<param name="prefix">  Prefix used while tracking the properties that are updated</param>
			///<param name="updates">  Dictionary used to track which property has been set</param>
			///
			public VirtualCenterHealthDataHelper(VirtualCenterHealthData vlsi, string prefix, IDictionary<string, object> updates) {
				// A null vlsi is stored as given, despite the parameter note. Any getter or setter
				// then throws NullReferenceException.
				this.vlsi = vlsi;
				// A null prefix becomes "", so the keys are the bare property names, such as
				// "name". Nested helpers pass a prefix that ends in ".".
				this.prefix = prefix == null ? "" : prefix;
				// Passing an existing dictionary lets several helpers record into one shared set
				// of changes. A new dictionary is created only when none is given.
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Creates the data object.
			/// </summary>
			///
			public static VirtualCenterHealthData create() {
				VirtualCenterHealthData vlsi = new VirtualCenterHealthData();
				return vlsi;
			}

			///
			/// <summary>
			/// Sets the updates dictionary.
			/// </summary>
			///
			public void setUpdates(IDictionary<string, object> updates) {
				// Replaces the dictionary without copying: entries recorded earlier stay in the
				// old dictionary.
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Returns the data object that has been updated.
			/// </summary>
			///
			public VirtualCenterHealthData getDataObject() {
				return vlsi;
			}

			///
			/// <summary>
			/// Returns a string representing the name. <p> 
			/// *  Name of the VC 
			/// *  matches VCInfo Name * </p>
			/// </summary>
			///
			public string getName() {
				return vlsi.Name;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Name of the VC * matches VCInfo Name *  </p>
			/// </summary>
			///
			/// <param name="value"> name </string>
			///
			public void setName(string value) {
				vlsi.Name = value;
				// Each setter stores its value and then records it under prefix plus the property
				// key. Setting the same property again overwrites the earlier entry, and a null
				// value is still recorded as a change.
				updates[prefix + "name"] = vlsi.Name;
			}

			///
			/// <summary>
			/// Returns a string representing the version. <p> 
			/// *  VC Version 
			/// *  matches VCInfo *  Version * </p>
			/// </summary>
			///
			public string getVersion() {
				return vlsi.Version;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    VC Version * matches VCInfo *  Version *  </p>
			/// </summary>
			///
			/// <param name="value"> version </string>
			///
			public void setVersion(string value) {
				vlsi.Version = value;
				updates[prefix + "version"] = vlsi.Version;
			}

			///
			/// <summary>
			/// Returns a string representing the build. <p> 
			/// *  VC Build 
			/// *  matches VCInfo *  build * </p>
			/// </summary>
			///
			public string getBuild() {
				return vlsi.Build;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    VC Build * matches VCInfo *  build *  </p>
			/// </summary>
			///
			/// <param name="value"> build </string>
			///
			public void setBuild(string value) {
				vlsi.Build = value;
				updates[prefix + "build"] = vlsi.Build;
			}

			///
			/// <summary>
			/// Returns a string representing the apiVersion. <p> 
			/// *  VC API Version 
			/// *  matches VCInfo *  ApiVersion * </p>
			/// </summary>
			///
			public string getApiVersion() {
				return vlsi.ApiVersion;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    VC API Version * matches VCInfo *  ApiVersion *  </p>
			/// </summary>
			///
			/// <param name="value"> apiVersion </string>
			///
			public void setApiVersion(string value) {
				vlsi.ApiVersion = value;
				updates[prefix + "apiVersion"] = vlsi.ApiVersion;
			}

		}


		/**
		*
		* Class that implements helper methods used in updating <code> VirtualCenterHealthConnectionServerConnectionData</code>
		* the data object.
		*
		* <p>The <code> VirtualCenterHealthConnectionServerConnectionData</code> data object description is:</p>
		*
		* 
		* <p>Connection server data for a VC.</p>
		* 
		*/
		public class VirtualCenterHealthConnectionServerConnectionDataHelper {
			VirtualCenterHealthConnectionServerConnectionData vlsi;
			string prefix;
			///
			/// <summary>Dictionary used to track which property has been set. </summary>
			///
			public IDictionary<string, object> updates;
			//
			// Copy of wrapped data objects if any.
			//
			CertificateHealthDataHelper wrappedCertificateHealth;
			///
			/// <summary>The constant STATUS_STATUS_UP.</summary>
			///
			public readonly string STATUS_STATUS_UP = "STATUS_UP";
			///
			/// <summary>The constant STATUS_STATUS_DOWN.</summary>
			///
			public readonly string STATUS_STATUS_DOWN = "STATUS_DOWN";
			///
			/// <summary>The constant STATUS_STATUS_RECONNECTING.</summary>
			///
			public readonly string STATUS_STATUS_RECONNECTING = "STATUS_RECONNECTING";
			///
			/// <summary>The constant STATUS_STATUS_UNKNOWN.</summary>
			///
			public readonly string STATUS_STATUS_UNKNOWN = "STATUS_UNKNOWN";
			///
			/// <summary>The constant STATUS_STATUS_INVALIDCREDENTIALS.</summary>
			///
			public readonly string STATUS_STATUS_INVALIDCREDENTIALS = "STATUS_INVALIDCREDENTIALS";
			///
			/// <summary>The constant STATUS_STATUS_CANNOTLOGIN.</summary>
			///
			public readonly string STATUS_STATUS_CANNOTLOGIN = "STATUS_CANNOTLOGIN";
			///
			/// <summary>The constant STATUS_STATUS_NOT_YET_CONNECTED.</summary>
			///
			public readonly string STATUS_STATUS_NOT_YET_CONNECTED = "STATUS_NOT_YET_CONNECTED";
			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthConnectionServerConnectionDataHelper() : this(create(), null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthConnectionServerConnectionDataHelper(VirtualCenterHealthConnectionServerConnectionData vlsi) : this(vlsi, null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///<param name="prefix">  Prefix used while tracking the properties that are updated</param>
			///<param name="updates">  Dictionary used to track which property has been set</param>
			///
			public VirtualCenterHealthConnectionServerConnectionDataHelper(VirtualCenterHealthConnectionServerConnectionData vlsi, string prefix, IDictionary<string, object> updates) {
				this.vlsi = vlsi;
				this.prefix = prefix == null ? "" : prefix;
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Creates the data object.
			/// </summary>
			///
			public static VirtualCenterHealthConnectionServerConnectionData create() {
				VirtualCenterHealthConnectionServerConnectionData vlsi = new VirtualCenterHealthConnectionServerConnectionData();
				return vlsi;
			}

			///
			/// <summary>
			/// Sets the updates dictionary.
			/// </summary>
			///
			public void setUpdates(IDictionary<string, object> updates) {
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Returns the data object that has been updated.
			/// </summary>
			///
			public VirtualCenterHealthConnectionServerConnectionData getDataObject() {
				return vlsi;
			}

			///
			/// <summary>
			/// Returns a string representing the id. <p> 
			/// *  connection server ID. * </p>
			/// </summary>
			///
			public ConnectionServerId getId() {
				return vlsi.Id;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    connection server ID. *  </p>
			/// </summary>
			///
			/// <param name="value"> id </ConnectionServerId>
			///
			public void setId(ConnectionServerId value) {
				vlsi.Id = value;
				updates[prefix + "id"] = vlsi.Id;
			}

			///
			/// <summary>
			/// Returns a string representing the name. <p> Name of the connection server.</p>
			/// </summary>
			///
			public string getName() {
				return vlsi.Name;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Name of the connection server. </p>
			/// </summary>
			///
			/// <param name="value"> name </string>
			///
			public void setName(string value) {
				vlsi.Name = value;
				updates[prefix + "name"] = vlsi.Name;
			}

			///
			/// <summary>
			/// Returns a string representing the status. <p> 
			/// *  Connection server status as known to to the VC. 
			/// *  matches HamStatus * </p>
			/// </summary>
			///
			public string getStatus() {
				return vlsi.Status;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Connection server status as known to to the VC. * matches HamStatus * </p>
			/// </summary>
			///
			/// <param name="value"> <p> Valid values from enum HamStatus.</p> </param>
			///
			public void setStatus(string value) {
				vlsi.Status = value;
				updates[prefix + "status"] = vlsi.Status;
			}

			///
			/// <summary>
			/// Returns the value of ThumbprintAccepted.
			/// </summary>
			///
			public bool? getThumbprintAccepted() {
				return vlsi.ThumbprintAccepted;
			}

			///
			/// <summary>
			/// Sets value as bool <p>
			///   * </p>
			/// </summary>
			///
			/// <param name="value"> thumbprintAccepted </bool>
			///
			public void setThumbprintAccepted(bool? value) {
				vlsi.ThumbprintAccepted = value;
				updates[prefix + "thumbprintAccepted"] = vlsi.ThumbprintAccepted;
				// Setting ThumbprintAccepted to false (but not null or true) also creates an empty
				// certificate health object when none exists yet. That change is recorded under
				// "certificateHealth" in the same updates dictionary. An existing
				// CertificateHealth is kept as it is, and setting the value back to true never
				// removes it.
				if (false == value && vlsi.CertificateHealth == null) {
					setCertificateHealth(CertificateHealthDataHelper.create());
				}
			}

			///
			/// <summary>
			/// Returns a string representing the certificateHealth. Can be nil.
			/// </summary>
			///
			public CertificateHealthDataHelper getCertificateHealthHelper() {
				if (vlsi.CertificateHealth == null) {
					return null;
				}
				// The child helper is built once and cached, so later calls return the same
				// instance. It shares this helper's updates dictionary and nests its keys under
				// "certificateHealth.". For example, with prefix "x.", a child setter records keys
				// such as "x.certificateHealth.name".
				if (null == wrappedCertificateHealth) {
					wrappedCertificateHealth = new CertificateHealthDataHelper(vlsi.CertificateHealth, prefix + "certificateHealth" + ".", updates);
				}
				return wrappedCertificateHealth;

			}

			///
			/// <summary>
			/// Sets value as Data Object <p>
			///   Sets null value in Data Object </p>
			/// </summary>
			///
			/// <param name="value"> certificateHealth </CertificateHealthData>
			///
			public void setCertificateHealth(CertificateHealthData value) {
				// The cached wrappedCertificateHealth is cleared here, so the next
				// getCertificateHealthHelper call wraps the new data object.
				vlsi.CertificateHealth = value;
				wrappedCertificateHealth = null;
				updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
			}

			///
			/// <summary>
			/// Sets value as Helper Object <p>
			///   Sets null value in wrapped Data Object too </p>
			/// </summary>
			///
			/// <param name="value"> certificateHealth </CertificateHealthDataHelper>
			///
			public void setCertificateHealthHelper(CertificateHealthDataHelper value) {
				// Throws NullReferenceException when value is null, before anything is changed.
				vlsi.CertificateHealth = value.getDataObject();
				updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
				// A new wrapped helper over the object is cached under "certificateHealth." in this
				// helper's updates dictionary, so its changes are recorded in the same place as the
				// parent's.
				wrappedCertificateHealth = new CertificateHealthDataHelper(
				   vlsi.CertificateHealth, prefix + "certificateHealth" + ".", updates);
				wrappedCertificateHealth.setUpdates(updates);
			}

		}


		/**
		*
		* Class that implements helper methods used in updating <code> VirtualCenterHealthHostData</code>
		* the data object.
		*
		* <p>The <code> VirtualCenterHealthHostData</code> data object description is:</p>
		*
		* 
		* <p>These reflect that of the corresponding VcHostInfo object</p>
		* 
		*/
		public class VirtualCenterHealthHostDataHelper {
			VirtualCenterHealthHostData vlsi;
			string prefix;
			///
			/// <summary>Dictionary used to track which property has been set. </summary>
			///
			public IDictionary<string, object> updates;
			///
			/// <summary>The constant STATUS_CONNECTED.</summary>
			///
			public readonly string STATUS_CONNECTED = "CONNECTED";
			///
			/// <summary>The constant STATUS_DISCONNECTED.</summary>
			///
			public readonly string STATUS_DISCONNECTED = "DISCONNECTED";
			///
			/// <summary>The constant STATUS_NOT_RESPONDING.</summary>
			///
			public readonly string STATUS_NOT_RESPONDING = "NOT_RESPONDING";
			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthHostDataHelper() : this(create(), null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthHostDataHelper(VirtualCenterHealthHostData vlsi) : this(vlsi, null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///<param name="prefix">  Prefix used while tracking the properties that are updated</param>
			///<param name="updates">  Dictionary used to track which property has been set</param>
			///
			public VirtualCenterHealthHostDataHelper(VirtualCenterHealthHostData vlsi, string prefix, IDictionary<string, object> updates) {
				this.vlsi = vlsi;
				this.prefix = prefix == null ? "" : prefix;
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Creates the data object.
			/// </summary>
			///
			public static VirtualCenterHealthHostData create() {
				VirtualCenterHealthHostData vlsi = new VirtualCenterHealthHostData();
				return vlsi;
			}

			///
			/// <summary>
			/// Sets the updates dictionary.
			/// </summary>
			///
			public void setUpdates(IDictionary<string, object> updates) {
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Returns the data object that has been updated.
			/// </summary>
			///
			public VirtualCenterHealthHostData getDataObject() {
				return vlsi;
			}

			///
			/// <summary>
			/// Returns a string representing the name. <p> Hostname</p>
			/// </summary>
			///
			public string getName() {
				return vlsi.Name;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Hostname</p>
			/// </summary>
			///
			/// <param name="value"> name </string>
			///
			public void setName(string value) {
				vlsi.Name = value;
				updates[prefix + "name"] = vlsi.Name;
			}

			///
			/// <summary>
			/// Returns a string representing the version. <p> The version of the host, eg 6.0.1</p>
			/// </summary>
			///
			public string getVersion() {
				return vlsi.Version;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    The version of the host, eg 6.0.1</p>
			/// </summary>
			///
			/// <param name="value"> version </string>
			///
			public void setVersion(string value) {
				vlsi.Version = value;
				updates[prefix + "version"] = vlsi.Version;
			}

			///
			/// <summary>
			/// Returns a string representing the apiVersion. <p> The API Version of the host, eg 6.0.0</p>
			/// </summary>
			///
			public string getApiVersion() {
				return vlsi.ApiVersion;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    The API Version of the host, eg 6.0.0</p>
			/// </summary>
			///
			/// <param name="value"> apiVersion </string>
			///
			public void setApiVersion(string value) {
				vlsi.ApiVersion = value;
				updates[prefix + "apiVersion"] = vlsi.ApiVersion;
			}

			///
			/// <summary>
			/// Returns a string representing the status. <p> Host status. Matches DomainHostStatus</p>
			/// </summary>
			///
			public string getStatus() {
				return vlsi.Status;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Host status. Matches DomainHostStatus</p>
			/// </summary>
			///
			/// <param name="value"> <p> Valid values from enum DomainHostStatus.</p> </param>
			///
			public void setStatus(string value) {
				vlsi.Status = value;
				updates[prefix + "status"] = vlsi.Status;
			}

			///
			/// <summary>
			/// Returns a string representing the clusterName. <p> The cluster this host belongs to. Null if it does not belong to a cluster</p>
			/// </summary>
			///
			public string getClusterName() {
				return vlsi.ClusterName;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    The cluster this host belongs to. Null if it does not belong to a cluster</p>
			/// </summary>
			///
			/// <param name="value"> clusterName </string>
			///
			public void setClusterName(string value) {
				vlsi.ClusterName = value;
				updates[prefix + "clusterName"] = vlsi.ClusterName;
			}

			///
			/// <summary>
			/// Returns a string representing the vGPUTypes. <p> containing the vGPU types available on this host</p>
			/// </summary>
			///
			public HashSet<string> getVGPUTypes() {
				// Returns a new set on every call, never null. Changing the returned set does not
				// change the stored array. Duplicate entries in the array collapse into one.
				HashSet<string> ret = new HashSet<string>();
				if (vlsi.VGPUTypes == null) {
					return ret;
				}
				foreach (string elem in vlsi.VGPUTypes) {
					ret.Add(elem);
				}
				return ret;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    containing the vGPU types available on this host</p>
			/// </summary>
			///
			/// <param name="value"> vGPUTypes </HashSet<string>>
			///
			public void setVGPUTypes(HashSet<string> value) {
				// A null or empty set is stored as a null array, not an empty one. For that reason
				// getVGPUTypes returns an empty set in both cases. The recorded update value is
				// then null.
				if ((value == null) || (value.Count == 0)) {
					vlsi.VGPUTypes = null;
				}
				else {
					// The elements are copied into a new array, so later changes to the caller's
					// set do not affect the stored data. The order of the elements follows the
					// HashSet's enumeration order.
					vlsi.VGPUTypes = new string[value.Count];
					int index = 0;
					foreach (string elem in value) {
						vlsi.VGPUTypes[index] = elem;
						index++;
					}
				}
				updates[prefix + "vGPUTypes"] = vlsi.VGPUTypes;
			}

		}


		/**
		*
		* Class that implements helper methods used in updating <code> VirtualCenterHealthDatastoreData</code>
		* the data object.
		*
		* <p>The <code> VirtualCenterHealthDatastoreData</code> data object description is:</p>
		*
		* 
		* <p>These reflect that of the corresponding VcDatastoreInfo object.</p>
		* 
		*/
		public class VirtualCenterHealthDatastoreDataHelper {
			VirtualCenterHealthDatastoreData vlsi;
			string prefix;
			///
			/// <summary>Dictionary used to track which property has been set. </summary>
			///
			public IDictionary<string, object> updates;

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthDatastoreDataHelper() : this(create(), null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthDatastoreDataHelper(VirtualCenterHealthDatastoreData vlsi) : this(vlsi, null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///<param name="prefix">  Prefix used while tracking the properties that are updated</param>
			///<param name="updates">  Dictionary used to track which property has been set</param>
			///
			public VirtualCenterHealthDatastoreDataHelper(VirtualCenterHealthDatastoreData vlsi, string prefix, IDictionary<string, object> updates) {
				this.vlsi = vlsi;
				this.prefix = prefix == null ? "" : prefix;
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Creates the data object.
			/// </summary>
			///
			public static VirtualCenterHealthDatastoreData create() {
				VirtualCenterHealthDatastoreData vlsi = new VirtualCenterHealthDatastoreData();
				return vlsi;
			}

			///
			/// <summary>
			/// Sets the updates dictionary.
			/// </summary>
			///
			public void setUpdates(IDictionary<string, object> updates) {
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Returns the data object that has been updated.
			/// </summary>
			///
			public VirtualCenterHealthDatastoreData getDataObject() {
				return vlsi;
			}

			///
			/// <summary>
			/// Returns a string representing the name. <p> Name of the datasote.</p>
			/// </summary>
			///
			public string getName() {
				return vlsi.Name;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Name of the datasote.</p>
			/// </summary>
			///
			/// <param name="value"> name </string>
			///
			public void setName(string value) {
				vlsi.Name = value;
				updates[prefix + "name"] = vlsi.Name;
			}

			///
			/// <summary>
			/// Returns the value of Accessible.
			/// </summary>
			///
			public bool? getAccessible() {
				return vlsi.Accessible;
			}

			///
			/// <summary>
			/// Sets value as bool <p>
			///   * </p>
			/// </summary>
			///
			/// <param name="value"> accessible </bool>
			///
			public void setAccessible(bool? value) {
				vlsi.Accessible = value;
				updates[prefix + "accessible"] = vlsi.Accessible;
			}

			///
			/// <summary>
			/// Returns a string representing the path. <p> Datastore URI.</p>
			/// </summary>
			///
			public string getPath() {
				return vlsi.Path;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Datastore URI.</p>
			/// </summary>
			///
			/// <param name="value"> path </string>
			///
			public void setPath(string value) {
				vlsi.Path = value;
				updates[prefix + "path"] = vlsi.Path;
			}

			///
			/// <summary>
			/// Returns a string representing the datastoreType. <p> Type of the datastore.</p>
			/// </summary>
			///
			public string getDatastoreType() {
				return vlsi.DatastoreType;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    Type of the datastore.</p>
			/// </summary>
			///
			/// <param name="value"> datastoreType </string>
			///
			public void setDatastoreType(string value) {
				vlsi.DatastoreType = value;
				updates[prefix + "datastoreType"] = vlsi.DatastoreType;
			}

			///
			/// <summary>
			/// Returns the value of CapacityMB.
			/// </summary>
			///
			public long? getCapacityMB() {
				return vlsi.CapacityMB;
			}

			///
			/// <summary>
			/// Sets value as long <p>
			///   * </p>
			/// </summary>
			///
			/// <param name="value"> capacityMB </long>
			///
			public void setCapacityMB(long? value) {
				vlsi.CapacityMB = value;
				updates[prefix + "capacityMB"] = vlsi.CapacityMB;
			}

			///
			/// <summary>
			/// Returns the value of FreeSpaceMB.
			/// </summary>
			///
			public long? getFreeSpaceMB() {
				return vlsi.FreeSpaceMB;
			}

			///
			/// <summary>
			/// Sets value as long <p>
			///   * </p>
			/// </summary>
			///
			/// <param name="value"> freeSpaceMB </long>
			///
			public void setFreeSpaceMB(long? value) {
				vlsi.FreeSpaceMB = value;
				updates[prefix + "freeSpaceMB"] = vlsi.FreeSpaceMB;
			}

		}


		/**
		*
		* Class that implements helper methods used in updating <code> VirtualCenterHealthInfo</code>
		* the data object.
		*
		* <p>The <code> VirtualCenterHealthInfo</code> data object description is:</p>
		*
		* 
		* <p>Data about a VirtualCenter managed by Horizon.</p>
		* 
		*/
		public class VirtualCenterHealthInfoHelper {
			VirtualCenterHealthInfo vlsi;
			string prefix;
			///
			/// <summary>Dictionary used to track which property has been set. </summary>
			///
			public IDictionary<string, object> updates;
			//
			// Copy of wrapped data objects if any.
			//
			VirtualCenterHealthDataHelper wrappedData;

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthInfoHelper() : this(create(), null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///
			public VirtualCenterHealthInfoHelper(VirtualCenterHealthInfo vlsi) : this(vlsi, null, null) {
			}

			///<param name="vlsi">  If vlsi == null a new vlsi is created</param>
			///<param name="prefix">  Prefix used while tracking the properties that are updated</param>
			///<param name="updates">  Dictionary used to track which property has been set</param>
			///
			public VirtualCenterHealthInfoHelper(VirtualCenterHealthInfo vlsi, string prefix, IDictionary<string, object> updates) {
				this.vlsi = vlsi;
				this.prefix = prefix == null ? "" : prefix;
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Creates the data object.
			/// </summary>
			///
			public static VirtualCenterHealthInfo create() {
				VirtualCenterHealthInfo vlsi = new VirtualCenterHealthInfo();
				// Data is filled in at creation, so getDataHelper on a freshly created object
				// returns a helper instead of null.
				vlsi.Data = VirtualCenterHealthDataHelper.create();
				return vlsi;
			}

			///
			/// <summary>
			/// Sets the updates dictionary.
			/// </summary>
			///
			public void setUpdates(IDictionary<string, object> updates) {
				this.updates = updates == null ? new Dictionary<string, object>() : updates;
			}

			///
			/// <summary>
			/// Returns the data object that has been updated.
			/// </summary>
			///
			public VirtualCenterHealthInfo getDataObject() {
				return vlsi;
			}

			///
			/// <summary>
			/// Returns a string representing the id. <p> 
			/// *  VC Id 
			/// *  matches VCId. * </p>
			/// </summary>
			///
			public VirtualCenterId getId() {
				return vlsi.Id;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    VC Id * matches VCId. *  </p>
			/// </summary>
			///
			/// <param name="value"> id </VirtualCenterId>
			///
			public void setId(VirtualCenterId value) {
				vlsi.Id = value;
				updates[prefix + "id"] = vlsi.Id;
			}

			///
			/// <summary>
			/// Returns a string representing the data. Can be nil. <p> Wrapped within a struct to make it more extendable</p>
			/// </summary>
			///
			public VirtualCenterHealthService.VirtualCenterHealthDataHelper getDataHelper() {
				if (vlsi.Data == null) {
					return null;
				}
				// The data helper is built once and cached. It shares the updates dictionary and
				// nests its keys under "data.". For example, with an empty prefix, setName on the
				// child records the key "data.name".
				if (null == wrappedData) {
					wrappedData = new VirtualCenterHealthService.VirtualCenterHealthDataHelper(vlsi.Data, prefix + "data" + ".", updates);
				}
				return wrappedData;

			}

			///
			/// <summary>
			/// Sets value as Data Object <p>
			///    Wrapped within a struct to make it more extendable</p>
			/// </summary>
			///
			/// <param name="value"> data </VirtualCenterHealthData>
			///
			public void setData(VirtualCenterHealthData value) {
				// The cached wrappedData is cleared here, so the next getDataHelper call wraps the
				// new Data object.
				vlsi.Data = value;
				wrappedData = null;
				updates[prefix + "data"] = vlsi.Data;
			}

			///
			/// <summary>
			/// Sets value as Helper Object <p>
			///    Wrapped within a struct to make it more extendable</p>
			/// </summary>
			///
			/// <param name="value"> data </VirtualCenterHealthDataHelper>
			///
			public void setDataHelper(VirtualCenterHealthService.VirtualCenterHealthDataHelper value) {
				// Throws NullReferenceException when value is null. After this call a new helper
				// over its object is cached under "data." in the parent's updates dictionary.
				vlsi.Data = value.getDataObject();
				updates[prefix + "data"] = vlsi.Data;
				wrappedData = new VirtualCenterHealthService.VirtualCenterHealthDataHelper(
				   vlsi.Data, prefix + "data" + ".", updates);
				wrappedData.setUpdates(updates);
			}

			///
			/// <summary>
			/// Returns a string representing the connectionServerData. <p> containing VC connection server data</p>
			/// </summary>
			///
			public List<VirtualCenterHealthConnectionServerConnectionData> getConnectionServerData() {
				// Returns a new list, or an empty list when the array is null. Adding or removing
				// elements does not change the stored data, but the elements themselves are shared
				// with it.
				List<VirtualCenterHealthConnectionServerConnectionData> ret = new List<VirtualCenterHealthConnectionServerConnectionData>();
				if (vlsi.ConnectionServerData == null) {
					return ret;
				}
				foreach (VirtualCenterHealthConnectionServerConnectionData elem in vlsi.ConnectionServerData) {
					ret.Add(elem);
				}
				return ret;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    containing VC connection server data</p>
			/// </summary>
			///
			/// <param name="value"> connectionServerData </List<VirtualCenterHealthConnectionServerConnectionData>>
			///
			public void setConnectionServerData(List<VirtualCenterHealthConnectionServerConnectionData> value) {
				// An empty list is stored as null, the same as a null list. The recorded update is
				// null in both cases.
				if ((value == null) || (value.Count == 0)) {
					vlsi.ConnectionServerData = null;
				}
				else {
					// A shallow copy: the array holds the same element objects as the list, so
					// later edits to those objects still show through. The same rule applies to
					// the host and datastore setters below.
					vlsi.ConnectionServerData = new VirtualCenterHealthConnectionServerConnectionData[value.Count];
					int index = 0;
					foreach (VirtualCenterHealthConnectionServerConnectionData elem in value) {
						vlsi.ConnectionServerData[index] = elem;
						index++;
					}
				}
				updates[prefix + "connectionServerData"] = vlsi.ConnectionServerData;
			}

			///
			/// <summary>
			/// Returns a string representing the hostData. <p> containing VC host data</p>
			/// </summary>
			///
			public List<VirtualCenterHealthHostData> getHostData() {
				List<VirtualCenterHealthHostData> ret = new List<VirtualCenterHealthHostData>();
				if (vlsi.HostData == null) {
					return ret;
				}
				foreach (VirtualCenterHealthHostData elem in vlsi.HostData) {
					ret.Add(elem);
				}
				return ret;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    containing VC host data</p>
			/// </summary>
			///
			/// <param name="value"> hostData </List<VirtualCenterHealthHostData>>
			///
			public void setHostData(List<VirtualCenterHealthHostData> value) {
				if ((value == null) || (value.Count == 0)) {
					vlsi.HostData = null;
				}
				else {
					vlsi.HostData = new VirtualCenterHealthHostData[value.Count];
					int index = 0;
					foreach (VirtualCenterHealthHostData elem in value) {
						vlsi.HostData[index] = elem;
						index++;
					}
				}
				updates[prefix + "hostData"] = vlsi.HostData;
			}

			///
			/// <summary>
			/// Returns a string representing the datastoreData. <p> containing VC datastore data</p>
			/// </summary>
			///
			public List<VirtualCenterHealthDatastoreData> getDatastoreData() {
				List<VirtualCenterHealthDatastoreData> ret = new List<VirtualCenterHealthDatastoreData>();
				if (vlsi.DatastoreData == null) {
					return ret;
				}
				foreach (VirtualCenterHealthDatastoreData elem in vlsi.DatastoreData) {
					ret.Add(elem);
				}
				return ret;
			}

			///
			/// <summary>
			/// Sets value as string <p>
			///    containing VC datastore data</p>
			/// </summary>
			///
			/// <param name="value"> datastoreData </List<VirtualCenterHealthDatastoreData>>
			///
			public void setDatastoreData(List<VirtualCenterHealthDatastoreData> value) {
				if ((value == null) || (value.Count == 0)) {
					vlsi.DatastoreData = null;
				}
				else {
					vlsi.DatastoreData = new VirtualCenterHealthDatastoreData[value.Count];
					int index = 0;
					foreach (VirtualCenterHealthDatastoreData elem in value) {
						vlsi.DatastoreData[index] = elem;
						index++;
					}
				}
				updates[prefix + "datastoreData"] = vlsi.DatastoreData;
			}

		}

		// Helper factory methods

		///
		/// <summary>
		/// Returns a new helper for VirtualCenterHealthData.
		/// </summary>
		///
		public VirtualCenterHealthService.VirtualCenterHealthDataHelper getVirtualCenterHealthDataHelper() {
			return new VirtualCenterHealthService.VirtualCenterHealthDataHelper();
		}

		///
		/// <summary>
		/// Returns a new helper for VirtualCenterHealthConnectionServerConnectionData.
		/// </summary>
		///
		public VirtualCenterHealthService.VirtualCenterHealthConnectionServerConnectionDataHelper getVirtualCenterHealthConnectionServerConnectionDataHelper() {
			return new VirtualCenterHealthService.VirtualCenterHealthConnectionServerConnectionDataHelper();
		}

		///
		/// <summary>
		/// Returns a new helper for VirtualCenterHealthHostData.
		/// </summary>
		///
		public VirtualCenterHealthService.VirtualCenterHealthHostDataHelper getVirtualCenterHealthHostDataHelper() {
			return new VirtualCenterHealthService.VirtualCenterHealthHostDataHelper();
		}

		///
		/// <summary>
		/// Returns a new helper for VirtualCenterHealthDatastoreData.
		/// </summary>
		///
		public VirtualCenterHealthService.VirtualCenterHealthDatastoreDataHelper getVirtualCenterHealthDatastoreDataHelper() {
			return new VirtualCenterHealthService.VirtualCenterHealthDatastoreDataHelper();
		}

		///
		/// <summary>
		/// Returns a new helper for VirtualCenterHealthInfo.
		/// </summary>
		///
		public VirtualCenterHealthService.VirtualCenterHealthInfoHelper getVirtualCenterHealthInfoHelper() {
			return new VirtualCenterHealthService.VirtualCenterHealthInfoHelper();
		}

		// Service methods

		///
		/// <summary>
		/// HealthService implementation
		/// 
		/// </summary>
		///
		/// <param name="id"> An identifier for a VirtualCenter.</param>
		///
		/// <returns> Instance of VirtualCenterHealthInfo</returns>
		/// <exception cref="EvteTo.Hv.ServerFaultException">
		/// @error INTERNAL_ERROR
		/// Server encountered an unexpected error, like database error.
		/// Remediation: Look in ViewAdmin logs to see what the error is.
		/// @error GRANULAR_PERMISSION_DENIED
		/// User doesn't have permission to query for the health of this VC. Either because you are missing a granular permission or because the VC is RESTRICTED (see /config/virtualcenter/v2/restricted-get).
		/// Remediation: Revise your permissions.
		/// @error not-found
		/// VC specified by id does not exist.
		/// Remediation: Make sure you specify the right identifier.
		/// </exception>
		///
		public VirtualCenterHealthInfo VirtualCenterHealth_Get(Services service, VirtualCenterId id) {
			// The call result is cast to VirtualCenterHealthInfo. Failures from the service call
			// reach the caller unchanged.
			return (VirtualCenterHealthInfo)service.VirtualCenterHealth.VirtualCenterHealth_Get(id);

		}

		///
		/// <summary>
		/// HealthService implementation
		/// 
		/// </summary>
		///
		/// <returns> Instance of VirtualCenterHealthInfo</returns>
		///
		public VirtualCenterHealthInfo[] VirtualCenterHealth_List(Services service) {
			// Returns whatever array the service returns, cast to VirtualCenterHealthInfo[].
			return (VirtualCenterHealthInfo[])service.VirtualCenterHealth.VirtualCenterHealth_List();
		}

		public ManagedObjectReference getMob() {
			ManagedObjectReference retVal = new ManagedObjectReference();
			// Type and Value are both the fixed name "VirtualCenterHealth". Every call returns a
			// new reference object with the same values.
			retVal.Type = "VirtualCenterHealth";
			retVal.Value = "VirtualCenterHealth";
		
			return retVal;
		}
	}
}
