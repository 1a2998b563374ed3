/*
 * Forwards advanced-settings get, set and perform calls unchanged to service.AdvancedSettings,
 * taking the Services instance per call, and builds a fixed managed object reference for the
 * "AdvancedSettings" type.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    public class AdvancedSettingsService {
        public MapEntry[] AdvancedSettings_Get(Services service, EntityId id, System.String[] keys) {
            return service.AdvancedSettings.AdvancedSettings_Get(id, keys);                       
        }
        public void AdvancedSettings_Set(Services service, EntityId id, MapEntry[] values) {
            service.AdvancedSettings.AdvancedSettings_Set(id, values);                       
        }
        public object AdvancedSettings_Perform(Services service, EntityId id, System.String operationName, MapEntry[] parameters) {
            return service.AdvancedSettings.AdvancedSettings_Perform(id, operationName, parameters);                       
        }
        #region mob methods
        /// <summary>
        /// Returns a new reference each call, with Type and Value both "AdvancedSettings".
        /// </summary>
        public ManagedObjectReference getMob()
        {
             return new ManagedObjectReference
             {
                 Type = "AdvancedSettings",
                 Value = "AdvancedSettings"
             };
        }
        #endregion
    }
}
