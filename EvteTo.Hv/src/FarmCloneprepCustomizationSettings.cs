/*
 * Holds a domain administrator id plus two script-name and parameter string pairs for cloneprep
 * customization. FarmCustomizationSettings holds one of these next to its sysprep counterpart.
 */
namespace EvteTo.Hv
{
   public class FarmCloneprepCustomizationSettings
   {
      protected InstantCloneEngineDomainAdministratorId _instantCloneEngineDomainAdministrator;
      /// <summary>
      /// The name and its parameters are separate strings, so clearing the name leaves old
      /// parameters in place unless they are cleared too.
      /// </summary>
      protected string _powerOffScriptName;
      protected string _powerOffScriptParameters;
      /// <summary>
      /// Same pairing as the power-off script. Nothing links the two strings, so a parameter string
      /// can be set with no script name.
      /// </summary>
      protected string _postSynchronizationScriptName;
      protected string _postSynchronizationScriptParameters;

      public InstantCloneEngineDomainAdministratorId InstantCloneEngineDomainAdministrator
      {
         set
         {
            _instantCloneEngineDomainAdministrator = value;
         }
         get
         {
            return _instantCloneEngineDomainAdministrator;
         }
      }

      public string PowerOffScriptName
      {
         set
         {
            _powerOffScriptName = value;
         }
         get
         {
            return _powerOffScriptName;
         }
      }

      public string PowerOffScriptParameters
      {
         set
         {
            _powerOffScriptParameters = value;
         }
         get
         {
            return _powerOffScriptParameters;
         }
      }

      public string PostSynchronizationScriptName
      {
         set
         {
            _postSynchronizationScriptName = value;
         }
         get
         {
            return _postSynchronizationScriptName;
         }
      }

      public string PostSynchronizationScriptParameters
      {
         set
         {
            _postSynchronizationScriptParameters = value;
         }
         get
         {
            return _postSynchronizationScriptParameters;
         }
      }
   }
}
