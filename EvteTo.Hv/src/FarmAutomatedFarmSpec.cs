/*
 * Holds the settings supplied for an automated farm: a provisioning type string and references to
 * naming, provisioning, common, customization and max-session settings objects. Its members are a
 * subset of FarmAutomatedFarmData's, except that the naming entry is FarmRDSServerNamingSpec
 * instead of FarmRDSServerNamingSettings. No member validates, so any combination of nulls can be
 * stored.
 */
namespace EvteTo.Hv
{
   public class FarmAutomatedFarmSpec
   {
      protected string _provisioningType;
      protected VirtualCenterId _virtualCenter;
      /// <summary>
      /// FarmRDSServerNamingSpec and FarmRDSServerNamingSettings have identical members but are
      /// distinct types. A value of one cannot be assigned here without building a new object.
      /// </summary>
      protected FarmRDSServerNamingSpec _rdsServerNamingSpec;
      protected FarmVirtualCenterProvisioningSettings _virtualCenterProvisioningSettings;
      protected FarmVirtualCenterManagedCommonSettings _virtualCenterManagedCommonSettings;
      /// <summary>
      /// Unset references stay null; nothing here requires CustomizationSettings to be present.
      /// </summary>
      protected FarmCustomizationSettings _customizationSettings;
      protected FarmRDSServerMaxSessionsData _rdsServerMaxSessionsData;

      public string ProvisioningType
      {
         set
         {
            _provisioningType = value;
         }
         get
         {
            return _provisioningType;
         }
      }

      public VirtualCenterId VirtualCenter
      {
         set
         {
            _virtualCenter = value;
         }
         get
         {
            return _virtualCenter;
         }
      }

      public FarmRDSServerNamingSpec RdsServerNamingSpec
      {
         set
         {
            _rdsServerNamingSpec = value;
         }
         get
         {
            return _rdsServerNamingSpec;
         }
      }

      public FarmVirtualCenterProvisioningSettings VirtualCenterProvisioningSettings
      {
         set
         {
            _virtualCenterProvisioningSettings = value;
         }
         get
         {
            return _virtualCenterProvisioningSettings;
         }
      }

      public FarmVirtualCenterManagedCommonSettings VirtualCenterManagedCommonSettings
      {
         set
         {
            _virtualCenterManagedCommonSettings = value;
         }
         get
         {
            return _virtualCenterManagedCommonSettings;
         }
      }

      public FarmCustomizationSettings CustomizationSettings
      {
         set
         {
            _customizationSettings = value;
         }
         get
         {
            return _customizationSettings;
         }
      }

      public FarmRDSServerMaxSessionsData RdsServerMaxSessionsData
      {
         set
         {
            _rdsServerMaxSessionsData = value;
         }
         get
         {
            return _rdsServerMaxSessionsData;
         }
      }
   }
}
