using System;
using System.Reflection;

// The module's version (ModuleVersion in EvteTo.VimAutomation.psd1), which ProductInfo reports.
[assembly: AssemblyVersion("1.0.0.0")]

namespace EvteTo.VimAutomation.ViCore
{
   /// <summary>
   /// The module's name and version, as the version cmdlet, the configuration prompts and the
   /// error report show them. The version is this assembly's, the module's version.
   /// </summary>
   public static class ProductInfo
   {
      private static readonly Version s_version = typeof(ProductInfo).Assembly.GetName().Version;

      public const string PowerCLIProductName = "EvteTo.VimAutomation";

      public static int MajorVersion { get { return s_version.Major; } }

      public static int MinorVersion { get { return s_version.Minor; } }

      public static int BuildNumber { get { return s_version.Build; } }

      public static int Revision { get { return s_version.Revision; } }

      /// <summary>
      /// For example "EvteTo.VimAutomation 1.0.0 build 0".
      /// </summary>
      public static string PowerCLIFriendlyVersion
      {
         get { return string.Format("{0} {1}.{2}.{3} build {4}", PowerCLIProductName, MajorVersion, MinorVersion, BuildNumber, Revision); }
      }
   }
}
