/*
 * Flattens a map of recorded updates into a MapEntry array, skipping malformed keys and any dotted
 * key whose parent path is also a key, since the parent's value already covers it.
 */
namespace EvteTo.Hv {
    using System;
    using System.Collections.Generic;
    using System.Collections;

    class ClientUtils
    {
        public static MapEntry[] getUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> paramMap) {
            // A null map gives null and an empty map gives an empty array.
            if (paramMap == null) {
                return null;
            }
            List<MapEntry> updates = new List<MapEntry>();
            foreach (System.String key in paramMap.Keys) {
                int exists = 0;
                if (key == null || key.Length == 0 || key.StartsWith(".") ||  key.EndsWith(".")) {
                    continue; // In valid key
                }
                int dotIndex = key.IndexOf(".");
                // For "connectionData.numConnections" with "connectionData" also present, dotIndex
                // is 14, that prefix matches and the entry is skipped.
                while (dotIndex > 0) {
                     if  (paramMap.ContainsKey(key.Substring(0,dotIndex))) {
                        exists = 1;
                        break;
                     }
                     dotIndex = key.IndexOf(".", dotIndex + 1);
                }
                if (exists == 0) {
                    MapEntry entry = new MapEntry();
                    entry.Key = key;
                    entry.Value = paramMap[key];
                    updates.Add(entry);
                }
            }
            return updates.ToArray();
        }
    }
}
