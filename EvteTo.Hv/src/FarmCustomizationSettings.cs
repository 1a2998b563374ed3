/*
 * Collects customization options: a type string, a domain administrator id, an AD container id, an
 * account-reuse flag and two alternative settings objects, one sysprep and one cloneprep. Nothing
 * ties CustomizationType to which of the two objects is filled, so both, either or neither may be
 * set.
 */
namespace EvteTo.Hv
{
   public class FarmCustomizationSettings
   {
      protected string _customizationType;
      protected ViewComposerDomainAdministratorId _domainAdministrator;
      protected ADContainerId _adContainer;
      /// <summary>
      /// A plain bool, so when it was never set it reads false, the same as an explicit false.
      /// </summary>
      protected bool _reusePreExistingAccounts;
      protected FarmSysprepCustomizationSettings _sysprepCustomizationSettings;
      /// <summary>
      /// Held by reference, so changes made through this object are seen by anyone else holding the
      /// same FarmCloneprepCustomizationSettings.
      /// </summary>
      protected FarmCloneprepCustomizationSettings _cloneprepCustomizationSettings;

      public string CustomizationType
      {
         set
         {
            _customizationType = value;
         }
         get
         {
            return _customizationType;
         }
      }

      public ViewComposerDomainAdministratorId DomainAdministrator
      {
         set
         {
            _domainAdministrator = value;
         }
         get
         {
            return _domainAdministrator;
         }
      }

      public ADContainerId AdContainer
      {
         set
         {
            _adContainer = value;
         }
         get
         {
            return _adContainer;
         }
      }

      public bool ReusePreExistingAccounts
      {
         set
         {
            _reusePreExistingAccounts = value;
         }
         get
         {
            return _reusePreExistingAccounts;
         }
      }

      public FarmSysprepCustomizationSettings SysprepCustomizationSettings
      {
         set
         {
            _sysprepCustomizationSettings = value;
         }
         get
         {
            return _sysprepCustomizationSettings;
         }
      }

      public FarmCloneprepCustomizationSettings CloneprepCustomizationSettings
      {
         set
         {
            _cloneprepCustomizationSettings = value;
         }
         get
         {
            return _cloneprepCustomizationSettings;
         }
      }
   }
}
