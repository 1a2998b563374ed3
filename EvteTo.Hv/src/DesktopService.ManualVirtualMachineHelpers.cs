/*
 * Wraps desktop manual-VM data objects in helpers that pair each property read or write with an
 * entry in an update map. Every setter stores the value on the wrapped object and then writes it
 * to the map under the helper's prefix plus the field's camel-case name. Several helpers given the
 * same map and different prefixes therefore fill one flat set of dotted keys. The objects hold
 * list properties as arrays. The helpers return them as fresh lists and store empty input as null.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace EvteTo.Hv {
public partial class DesktopService {
  public partial class DesktopManualVirtualMachinesSpecHelper {
    public DesktopManualVirtualMachinesSpecHelper(DesktopManualVirtualMachinesSpec vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      // A null prefix becomes empty, so keys reduce to bare field names. A prefix such as "spec."
      // turns the machine-name key into "spec.machineName".
      this.prefix = (prefix == null) ? "" : prefix;
      // A supplied map is kept by reference, not copied, so every setter call adds to the caller's
      // dictionary. A null map gets a new map that only this helper holds until setUpdates
      // replaces it.
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    /// <summary>
    /// Returns a bare object with no fields assigned, and records nothing in any update map.
    /// </summary>
    public static DesktopManualVirtualMachinesSpec create() {
      var vlo = new DesktopManualVirtualMachinesSpec();
      return vlo;
    }

    /// <summary>
    /// Later setters write into the new map, while entries already written stay in the old one.
    /// Null again yields a fresh empty map.
    /// </summary>
    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DesktopManualVirtualMachinesSpec getDataObject() {
      return this.vlsi;
    }

    public string getMachineName() {
      return this.vlsi.MachineName;
    }

    public void setMachineName(string value) {
      this.vlsi.MachineName = value;
      // The key is overwritten on each call, so the map holds only the last value set, null
      // included.
      updates[this.prefix + "machineName"] = this.vlsi.MachineName;
    }

    public string getUserName() {
      return this.vlsi.UserName;
    }

    public void setUserName(string value) {
      this.vlsi.UserName = value;
      updates[this.prefix + "userName"] = this.vlsi.UserName;
    }
  }

  public class DesktopManualVirtualMachineDefinitionHelper {
    private DesktopManualVirtualMachineDefinition vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    /// <summary>
    /// The parameterless form wraps a new object from create() with an empty prefix and its own
    /// map.
    /// </summary>
    public DesktopManualVirtualMachineDefinitionHelper() : this(create(), null, null) {
    }

    public DesktopManualVirtualMachineDefinitionHelper(DesktopManualVirtualMachineDefinition vlsi) : this(vlsi, null, null) {
    }

    public DesktopManualVirtualMachineDefinitionHelper(DesktopManualVirtualMachineDefinition vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public static DesktopManualVirtualMachineDefinition create() {
      var vlo = new DesktopManualVirtualMachineDefinition();
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DesktopManualVirtualMachineDefinition getDataObject() {
      return this.vlsi;
    }

    public List<DesktopManualVirtualMachinesSpec> getManualVirtualMachinesSpec() {
      var vla = new List<DesktopManualVirtualMachinesSpec>();
      // A null array gives an empty list, so callers can iterate without a null check.
      if (this.vlsi.ManualVirtualMachinesSpec == null) {
        return vla;
      }
      // Copies into a new list, so adding to or removing from the result does not change the
      // wrapped array.
      foreach (var vlo in this.vlsi.ManualVirtualMachinesSpec) {
        vla.Add(vlo);
      }
      return vla;
    }

    public void setManualVirtualMachinesSpec(List<DesktopManualVirtualMachinesSpec> value) {
      // Null and empty input both store null, which the getter turns back into an empty list. In
      // that case the map records null for this key.
      if (value == null || value.Count == 0) {
        this.vlsi.ManualVirtualMachinesSpec = null;
      }
      else {
        // The array is sized to the list's count and filled in order, so later changes to the
        // caller's list don't reach the object.
        this.vlsi.ManualVirtualMachinesSpec = new DesktopManualVirtualMachinesSpec[value.Count];
        var i = 0;
        foreach (var vlo in value) {
          this.vlsi.ManualVirtualMachinesSpec[i] = vlo;
          i += 1;
        }
      }
      updates[this.prefix + "manualVirtualMachinesSpec"] = this.vlsi.ManualVirtualMachinesSpec;
    }

    public DesktopId getId() {
      return this.vlsi.Id;
    }

    public void setId(DesktopId value) {
      this.vlsi.Id = value;
      updates[this.prefix + "id"] = this.vlsi.Id;
    }

    public System.Boolean? getIsNonPersistentDesktop() {
      return this.vlsi.IsNonPersistentDesktop;
    }

    public void setIsNonPersistentDesktop(System.Boolean? value) {
      this.vlsi.IsNonPersistentDesktop = value;
      updates[this.prefix + "isNonPersistentDesktop"] = this.vlsi.IsNonPersistentDesktop;
    }
    // Constants corresponding to default values of the fields
    public static readonly Boolean DEFAULT_IS_NON_PERSISTENT_DESKTOP = false;
  }

  public class DesktopManualVirtualMachineDataHelper {
    private DesktopManualVirtualMachineData vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    public DesktopManualVirtualMachineDataHelper() : this(create(), null, null) {
    }

    public DesktopManualVirtualMachineDataHelper(DesktopManualVirtualMachineData vlsi) : this(vlsi, null, null) {
    }

    public DesktopManualVirtualMachineDataHelper(DesktopManualVirtualMachineData vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public static DesktopManualVirtualMachineData create() {
      var vlo = new DesktopManualVirtualMachineData();
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DesktopManualVirtualMachineData getDataObject() {
      return this.vlsi;
    }

    public string getVmName() {
      return this.vlsi.VmName;
    }

    public void setVmName(string value) {
      this.vlsi.VmName = value;
      updates[this.prefix + "vmName"] = this.vlsi.VmName;
    }

    public string getUserName() {
      return this.vlsi.UserName;
    }

    public void setUserName(string value) {
      this.vlsi.UserName = value;
      updates[this.prefix + "userName"] = this.vlsi.UserName;
    }

    public string getSid() {
      return this.vlsi.Sid;
    }

    public void setSid(string value) {
      this.vlsi.Sid = value;
      updates[this.prefix + "sid"] = this.vlsi.Sid;
    }

    /// <summary>
    /// Same rule as the spec-list getter: a null array gives an empty list, and the result is a
    /// copy.
    /// </summary>
    public List<System.String> getManualVirtualMachineErrors() {
      var vla = new List<System.String>();
      if (this.vlsi.ManualVirtualMachineErrors == null) {
        return vla;
      }
      foreach (var vlo in this.vlsi.ManualVirtualMachineErrors) {
        vla.Add(vlo);
      }
      return vla;
    }

    /// <summary>
    /// Null or empty input stores null. Otherwise the strings are copied into a new array of the
    /// same length before the map records that array.
    /// </summary>
    public void setManualVirtualMachineErrors(List<System.String> value) {
      if (value == null || value.Count == 0) {
        this.vlsi.ManualVirtualMachineErrors = null;
      }
      else {
        this.vlsi.ManualVirtualMachineErrors = new string[value.Count];
        var i = 0;
        foreach (var vlo in value) {
          this.vlsi.ManualVirtualMachineErrors[i] = vlo;
          i += 1;
        }
      }
      updates[this.prefix + "manualVirtualMachineErrors"] = this.vlsi.ManualVirtualMachineErrors;
    }
    // Constants corresponding to allowed values of the enumeration
    public readonly System.String MANUAL_VIRTUAL_MACHINE_ERRORS_VM_NAME_TOO_LONG = "VM_NAME_TOO_LONG";
    /// <summary>
    /// These error codes are instance fields, not static ones, so reading them needs a helper
    /// instance.
    /// </summary>
    public readonly System.String MANUAL_VIRTUAL_MACHINE_ERRORS_INVALID_VM_NAME = "INVALID_VM_NAME";
    public readonly System.String MANUAL_VIRTUAL_MACHINE_ERRORS_DUPLICATE_VM_NAME = "DUPLICATE_VM_NAME";
    public readonly System.String MANUAL_VIRTUAL_MACHINE_ERRORS_INVALID_USER_NAME = "INVALID_USER_NAME";
    public readonly System.String MANUAL_VIRTUAL_MACHINE_ERRORS_DUPLICATE_USER_NAME = "DUPLICATE_USER_NAME";
  }
}
}
