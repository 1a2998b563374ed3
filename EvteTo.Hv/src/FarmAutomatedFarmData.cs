/*
 * Holds an automated farm's state as a tree of settings objects: apart from the provisioning type
 * string, each property refers to a further settings class. Compared with FarmAutomatedFarmSpec,
 * it also carries names data and provisioning status, and its naming entry is
 * FarmRDSServerNamingSettings rather than FarmRDSServerNamingSpec. Setters store the given
 * reference, so two holders given the same sub-object share later changes to it.
 */
namespace EvteTo.Hv
{
   public class FarmAutomatedFarmData
   {
      /// <summary>
      /// A free-form string: no set of allowed values is enforced here, so a misspelled type is
      /// stored as is.
      /// </summary>
      protected string _provisioningType;
      protected VirtualCenterId _virtualCenter;
      protected FarmRDSServerNamingSettings _rdsServerNamingSettings;
      protected FarmVirtualCenterProvisioningSettings _virtualCenterProvisioningSettings;
      protected FarmVirtualCenterManagedCommonSettings _virtualCenterManagedCommonSettings;
      /// <summary>
      /// Has no counterpart in FarmAutomatedFarmSpec.
      /// </summary>
      protected FarmVirtualCenterNamesData _virtualCenterNamesData;
      /// <summary>
      /// Also absent from FarmAutomatedFarmSpec. It nests FarmProvisioningStatusData, which in turn
      /// holds instant-clone status and scheduled maintenance data.
      /// </summary>
      protected FarmProvisioningStatusData _provisioningStatusData;
      protected FarmCustomizationSettings _customizationSettings;
      /// <summary>
      /// Uses the same FarmRDSServerMaxSessionsData type as FarmAutomatedFarmSpec, so one instance
      /// can be assigned to both.
      /// </summary>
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

      public FarmRDSServerNamingSettings RdsServerNamingSettings
      {
         set
         {
            _rdsServerNamingSettings = value;
         }
         get
         {
            return _rdsServerNamingSettings;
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

      public FarmVirtualCenterNamesData VirtualCenterNamesData
      {
         set
         {
            _virtualCenterNamesData = value;
         }
         get
         {
            return _virtualCenterNamesData;
         }
      }

      public FarmProvisioningStatusData ProvisioningStatusData
      {
         set
         {
            _provisioningStatusData = value;
         }
         get
         {
            return _provisioningStatusData;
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
