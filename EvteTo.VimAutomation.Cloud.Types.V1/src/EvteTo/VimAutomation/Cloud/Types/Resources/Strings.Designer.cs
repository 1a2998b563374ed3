using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace EvteTo.VimAutomation.Cloud.Types.Resources
{
   [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
   [DebuggerNonUserCode]
   internal class Strings
   {
      private static ResourceManager resourceMan;

      private static CultureInfo resourceCulture;

      internal Strings()
      {
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static ResourceManager ResourceManager
      {
         get
         {
            if (resourceMan == null)
            {
               resourceMan = new ResourceManager("EvteTo.VimAutomation.Cloud.Types.Resources.Strings", typeof(Strings).Assembly);
            }
            return resourceMan;
         }
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static CultureInfo Culture
      {
         get { return resourceCulture; }
         set { resourceCulture = value; }
      }

      internal static string Cloud_IPRange_Ctor_InvalidValue
      {
         get { return ResourceManager.GetString("Cloud_IPRange_Ctor_InvalidValue", resourceCulture); }
      }

      internal static string Cloud_IPRange_FirstAddress_InvalidValue
      {
         get { return ResourceManager.GetString("Cloud_IPRange_FirstAddress_InvalidValue", resourceCulture); }
      }

      internal static string Cloud_IPRange_IPv6NotSupported
      {
         get { return ResourceManager.GetString("Cloud_IPRange_IPv6NotSupported", resourceCulture); }
      }

      internal static string Cloud_IPRange_LastAddress_InvalidValue
      {
         get { return ResourceManager.GetString("Cloud_IPRange_LastAddress_InvalidValue", resourceCulture); }
      }

      internal static string Cloud_Types_ImportSourceCorruptMessage
      {
         get { return ResourceManager.GetString("Cloud_Types_ImportSourceCorruptMessage", resourceCulture); }
      }

      internal static string Cloud_Types_InvalidIdFormatException_Message
      {
         get { return ResourceManager.GetString("Cloud_Types_InvalidIdFormatException_Message", resourceCulture); }
      }

      internal static string Cloud_Types_InvalidOperationAction
      {
         get { return ResourceManager.GetString("Cloud_Types_InvalidOperationAction", resourceCulture); }
      }

      internal static string Cloud_Types_UnexpectedHrefType
      {
         get { return ResourceManager.GetString("Cloud_Types_UnexpectedHrefType", resourceCulture); }
      }

      internal static string Cloud_Types_VSphere_Not_Found
      {
         get { return ResourceManager.GetString("Cloud_Types_VSphere_Not_Found", resourceCulture); }
      }

      internal static string Core_Types_CloudSystemObnOperation_Unavailable
      {
         get { return ResourceManager.GetString("Core_Types_CloudSystemObnOperation_Unavailable", resourceCulture); }
      }

      internal static string Core_Types_DuplicateNameException
      {
         get { return ResourceManager.GetString("Core_Types_DuplicateNameException", resourceCulture); }
      }

      internal static string Core_Types_SystemOperationUnavailable
      {
         get { return ResourceManager.GetString("Core_Types_SystemOperationUnavailable", resourceCulture); }
      }
   }
}
