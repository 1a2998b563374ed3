/*
 * Wraps a certificate health data object, reading its fields and recording every set value into an
 * updates dictionary keyed by prefix plus field name. It follows the same shape as the service
 * helpers: a null prefix becomes "", a null dictionary becomes an empty one, and each setter
 * writes to both the object and the dictionary. Nothing in this class sends the recorded changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvteTo.Hv;


namespace EvteTo.Hv {
  public class CertificateHealthDataHelper {
    private CertificateHealthData vlsi;
    private string prefix;
    public IDictionary<string, object> updates;
    /// <summary>
    /// Starts with an empty data object from create, so every nullable field begins unset.
    /// </summary>
    public CertificateHealthDataHelper() : this(create(), null, null) {}
    public CertificateHealthDataHelper(CertificateHealthData vlsi) : this(vlsi, null, null) {}
    public CertificateHealthDataHelper(CertificateHealthData vlsi, string prefix, IDictionary<string, object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
    }
     public static CertificateHealthData create() {
       CertificateHealthData newObj = new CertificateHealthData();
       return newObj;
     }
    /// <summary>
    /// Swapping in a new dictionary drops the link to changes recorded in the old one.
    /// </summary>
    public void setUpdates(IDictionary<string, object> updates) {
      this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
    }
    public CertificateHealthData getDataObject() { return vlsi; }
    public Nullable<bool> getValid() { return vlsi.Valid; }
    /// <summary>
    /// A null value is still recorded, so the key "valid" exists with a null value after
    /// setValid(null).
    /// </summary>
    public void setValid(Nullable<bool> value) {
      vlsi.Valid = value;
      updates[prefix + "valid"] = vlsi.Valid;
    }
    public Nullable<DateTime> getStartTime() { return vlsi.StartTime; }
    /// <summary>
    /// With prefix "cert." this records "cert.startTime", which lets the helper feed a parent
    /// object's dictionary.
    /// </summary>
    public void setStartTime(Nullable<DateTime> value) {
      vlsi.StartTime = value;
      updates[prefix + "startTime"] = vlsi.StartTime;
    }
    public Nullable<DateTime> getExpirationTime() { return vlsi.ExpirationTime; }
    public void setExpirationTime(Nullable<DateTime> value) {
      vlsi.ExpirationTime = value;
      updates[prefix + "expirationTime"] = vlsi.ExpirationTime;
    }
    public string getInvalidReason() { return vlsi.InvalidReason; }
    public void setInvalidReason(string value) {
      vlsi.InvalidReason = value;
      updates[prefix + "invalidReason"] = vlsi.InvalidReason;
    }
    public string getConnectionServerCertificate() { return vlsi.ConnectionServerCertificate; }
    /// <summary>
    /// Stores the string exactly as given, with no parsing or checks, under
    /// "connectionServerCertificate".
    /// </summary>
    public void setConnectionServerCertificate(string value) {
      vlsi.ConnectionServerCertificate = value;
      updates[prefix + "connectionServerCertificate"] = vlsi.ConnectionServerCertificate;
    }
  }
}
