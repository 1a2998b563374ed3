/*
 * Represents the disk provisioning choices as a closed set of shared instances plus open-ended
 * unknown ones. The three known instances sit in VALUES and in a name map built from it. ValueOf
 * returns the shared instance for a listed name and otherwise a fresh instance tagged _UNKNOWN
 * that keeps the given name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.vcenter.ovf
{
    /// <summary>
    /// Values the server knows; a name it sends that is not listed here reads back as an unknown value.
    /// </summary>
    public sealed class DiskProvisioningType : ApiEnumeration<evteto.vcenter.ovf.DiskProvisioningType> {
        public enum Values {
            _UNKNOWN,
            thin,
            thick,
            eagerZeroedThick,
        }
        public static readonly DiskProvisioningType thin = new DiskProvisioningType("thin", DiskProvisioningType.Values.thin);
        public static readonly DiskProvisioningType thick = new DiskProvisioningType("thick", DiskProvisioningType.Values.thick);
        public static readonly DiskProvisioningType eagerZeroedThick = new DiskProvisioningType("eagerZeroedThick", DiskProvisioningType.Values.eagerZeroedThick);
        /// <summary>
        /// Static initializers run in textual order, so the three instances must be declared above
        /// this array and the map below it, or they would be read as null.
        /// </summary>
        private static readonly DiskProvisioningType[] VALUES = new DiskProvisioningType[] { thin, thick, eagerZeroedThick };
        private static readonly Dictionary<string, DiskProvisioningType> NAME_TO_VALUE_MAP = BuildNameMap<DiskProvisioningType>(VALUES);
        private readonly DiskProvisioningType.Values enumValue;
        private DiskProvisioningType(string name, DiskProvisioningType.Values enumValue) : base(name) {
            this.enumValue = enumValue;
        }
        public static DiskProvisioningType[] GetValues() {
            // Returns a copy of the array so callers cannot reorder or replace the entries; the
            // instances themselves are shared.
            return (DiskProvisioningType[]) VALUES.Clone();
        }
        public static DiskProvisioningType ValueOf(string name) {
            if (name == null) {
                throw new NullReferenceException();
            }
            if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                return NAME_TO_VALUE_MAP[name];
            }
            // An unlisted name such as "sparse" yields a new instance on each call, with
            // IsUnknown() true and GetEnumValue() returning _UNKNOWN.
            return new evteto.vcenter.ovf.DiskProvisioningType(name, DiskProvisioningType.Values._UNKNOWN);
        }
        public bool IsUnknown() {
            return enumValue == DiskProvisioningType.Values._UNKNOWN;
        }
        public DiskProvisioningType.Values GetEnumValue() {
            return enumValue;
        }
    }
}
