/*
 * Sends a diagnostic request message through the DiagOperation endpoint of a passed-in Services
 * object and returns its response. Helpers build the request and read the response. The request
 * helper records its message setter in an update map like the other helpers. The response helper
 * only reads, so nothing it does writes to its map. A response made by create() starts with status
 * "SUCCESS".
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace EvteTo.Hv {
public class DiagOperationService {
  public DiagOperationRequestHelper getDiagOperationRequestHelper() {
    return new DiagOperationRequestHelper();
  }

  public DiagOperationResponseHelper getDiagOperationResponseHelper() {
    return new DiagOperationResponseHelper();
  }

  /// <summary>
  /// Forwards the request unchanged and returns whatever response the endpoint gives, with no
  /// status check here.
  /// </summary>
  public DiagOperationResponse DiagOperation_Send(Services service,DiagOperationRequest request) {
    return service.DiagOperation.DiagOperation_Send(request);
  }

  /// <summary>
  /// Builds a new reference on each call, with type and value both "DiagOperation".
  /// </summary>
  public ManagedObjectReference getMob() {
    var vlo = new ManagedObjectReference();
    vlo.Type = "DiagOperation";
    vlo.Value = "DiagOperation";
    return vlo;
  }
  public class DiagOperationRequestHelper {
    private DiagOperationRequest vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    public DiagOperationRequestHelper() : this(create(), null, null) {
    }

    public DiagOperationRequestHelper(DiagOperationRequest vlsi) : this(vlsi, null, null) {
    }

    public DiagOperationRequestHelper(DiagOperationRequest vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public static DiagOperationRequest create() {
      var vlo = new DiagOperationRequest();
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DiagOperationRequest getDataObject() {
      return this.vlsi;
    }

    public string getMessage() {
      return this.vlsi.Message;
    }

    public void setMessage(string value) {
      this.vlsi.Message = value;
      // The key is the prefix plus "message", which is just "message" with the default empty
      // prefix.
      updates[this.prefix + "message"] = this.vlsi.Message;
    }
  }

  public class DiagOperationResponseHelper {
    private DiagOperationResponse vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    public DiagOperationResponseHelper() : this(create(), null, null) {
    }

    public DiagOperationResponseHelper(DiagOperationResponse vlsi) : this(vlsi, null, null) {
    }

    public DiagOperationResponseHelper(DiagOperationResponse vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public static DiagOperationResponse create() {
      var vlo = new DiagOperationResponse();
      // Static field initializers run before any static method of the class, so DEFAULT_STATUS is
      // already set here. A new response reports "SUCCESS" until Status is assigned elsewhere.
      vlo.Status = DEFAULT_STATUS;
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DiagOperationResponse getDataObject() {
      return this.vlsi;
    }

    /// <summary>
    /// There are no setters for status or message, so these getters return the wrapped response's
    /// values as they stand.
    /// </summary>
    public string getStatus() {
      return this.vlsi.Status;
    }

    public string getMessage() {
      return this.vlsi.Message;
    }
    // Constants corresponding to allowed values of the enumeration
    public readonly System.String STATUS_SUCCESS = "SUCCESS";
    /// <summary>
    /// The STATUS_ constants are instance fields. DEFAULT_STATUS is static, which lets the static
    /// create() read it.
    /// </summary>
    public readonly System.String STATUS_ERROR = "ERROR";
    // Constants corresponding to default values of the fields
    public static readonly string DEFAULT_STATUS = "SUCCESS";
  }
}
}
