namespace EvteTo.VimAutomation.Common.Util10Ps.Resources
{
   [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
   [System.Diagnostics.DebuggerNonUserCode]
   internal class Strings
   {
      private static System.Resources.ResourceManager resourceMan;

      private static System.Globalization.CultureInfo resourceCulture;

      internal Strings()
      {
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
      internal static System.Resources.ResourceManager ResourceManager
      {
         get
         {
            if (resourceMan == null)
            {
               resourceMan = new System.Resources.ResourceManager("EvteTo.VimAutomation.Common.Util10Ps.Resources.Strings", typeof(Strings).Assembly);
            }
            return resourceMan;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
      internal static System.Globalization.CultureInfo Culture
      {
         get { return resourceCulture; }
         set { resourceCulture = value; }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Admin_Error
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Admin_Error", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Help
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Help", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce_Help
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce_Help", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently_Help
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently_Help", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny_Help
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny_Help", resourceCulture); }
      }

      internal static string Common_SharedCertificateHelper_PromptForInvalidCertificate_Title
      {
         get { return ResourceManager.GetString("Common_SharedCertificateHelper_PromptForInvalidCertificate_Title", resourceCulture); }
      }

      internal static string Common_TransientInvalidCertificateMedaitor_MediatorNotAvailable
      {
         get { return ResourceManager.GetString("Common_TransientInvalidCertificateMedaitor_MediatorNotAvailable", resourceCulture); }
      }

      internal static string Core_InvalidCertificate_InvalidUserChoice
      {
         get { return ResourceManager.GetString("Core_InvalidCertificate_InvalidUserChoice", resourceCulture); }
      }

      internal static string Core_InvalidCertificate_UnsetAction
      {
         get { return ResourceManager.GetString("Core_InvalidCertificate_UnsetAction", resourceCulture); }
      }

      internal static string Core_InvalidCertificate_Warning
      {
         get { return ResourceManager.GetString("Core_InvalidCertificate_Warning", resourceCulture); }
      }
   }
}
