using System;
using System.IO;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10.Data.Common;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// The module's configuration in three scopes: the session (in memory), the current user (a
   /// settings file in the user's profile) and all users (a settings file in the machine's
   /// common application data). A setting in force is taken from the session if set there, else
   /// from the user's file, else from the all-users file, else its default. Setting one of the
   /// properties changes the session scope only.
   /// </summary>
   public static class SettingsManager
   {
      /// <summary>
      /// The names of the settings. Several names stand for one setting (the cmdlets and the
      /// stored files use both), so they share a value and are stored under one key.
      /// </summary>
      public enum SettingName
      {
         AllowMultipleServerConnections,
         MultipleDefaultViServers = AllowMultipleServerConnections,
         DefaultVIServerMode = AllowMultipleServerConnections,
         PromptForAllowingMultipleServerConnections,
         WebRequestDefaultProxyPolicy,
         ProxyPolicy = WebRequestDefaultProxyPolicy,
         ParticipateInCEIP,
         CEIPDataTransferProxyPolicy,
         DisplayObsoleteWarnings,
         DisplayDeprecationWarnings = DisplayObsoleteWarnings,
         InvalidCertificateAction,
         WebOperationTimeoutSeconds,
         VMConsoleWindowBrowser,
         DefaultVMConsoleBrowser = VMConsoleWindowBrowser
      }

      private const string FolderName = "EvteTo.VimAutomation";
      private const string FileName = "Settings.xml";

      /// <summary>
      /// The timeout of web operations when none is configured.
      /// </summary>
      public const int DefaultWebOperationTimeoutSeconds = 300;

      private static readonly object s_lock = new object();
      private static SettingsStore s_sessionSettings;
      private static SettingsStore s_userSettings;
      private static SettingsStore s_allUsersSettings;

      internal static string UserDirectory =
         Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), FolderName);

      internal static string AllUsersDirectory =
         Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.DoNotVerify), FolderName);

      public static SettingsStore SessionSettings
      {
         get { lock (s_lock) { return s_sessionSettings ?? (s_sessionSettings = new SettingsStore(null)); } }
      }

      public static SettingsStore UserSettings
      {
         get { lock (s_lock) { return s_userSettings ?? (s_userSettings = new SettingsStore(Path.Combine(UserDirectory, FileName))); } }
      }

      public static SettingsStore AllUsersSettings
      {
         get { lock (s_lock) { return s_allUsersSettings ?? (s_allUsersSettings = new SettingsStore(Path.Combine(AllUsersDirectory, FileName))); } }
      }

      /// <summary>
      /// Forgets the session values and the files read, so the next access starts afresh.
      /// </summary>
      internal static void Reset()
      {
         lock (s_lock)
         {
            s_sessionSettings = null;
            s_userSettings = null;
            s_allUsersSettings = null;
         }
      }

      public static BadCertificateAction InvalidCertificateAction
      {
         get { return Get(SettingName.InvalidCertificateAction, BadCertificateAction.Unset); }
         set { Set(SettingName.InvalidCertificateAction, value); }
      }

      public static ProxyPolicy WebRequestDefaultProxyPolicy
      {
         get { return Get(SettingName.WebRequestDefaultProxyPolicy, ProxyPolicy.UseSystemProxy); }
         set { Set(SettingName.WebRequestDefaultProxyPolicy, value); }
      }

      public static ProxyPolicy CEIPDataTransferProxyPolicy
      {
         get { return Get(SettingName.CEIPDataTransferProxyPolicy, ProxyPolicy.UseSystemProxy); }
         set { Set(SettingName.CEIPDataTransferProxyPolicy, value); }
      }

      /// <summary>
      /// True when more than one server may be a default server (DefaultVIServerMode Multiple).
      /// </summary>
      public static bool AllowMultipleServerConnections
      {
         get { return Get(SettingName.AllowMultipleServerConnections, false); }
         set { Set(SettingName.AllowMultipleServerConnections, value); }
      }

      /// <summary>
      /// True until the user was asked whether to keep several default servers.
      /// </summary>
      public static bool PromptForAllowingMultipleServerConnections
      {
         get { return Get(SettingName.PromptForAllowingMultipleServerConnections, true); }
         set { Set(SettingName.PromptForAllowingMultipleServerConnections, value); }
      }

      /// <summary>
      /// Null until the user chose whether to take part in the customer experience program.
      /// </summary>
      public static bool? ParticipateInCEIP
      {
         get { return Find<bool?>(SettingName.ParticipateInCEIP); }
         set { SessionSettings.AddSetting(SettingName.ParticipateInCEIP.ToString(), value); }
      }

      public static bool DisplayObsoleteWarnings
      {
         get { return Get(SettingName.DisplayObsoleteWarnings, true); }
         set { Set(SettingName.DisplayObsoleteWarnings, value); }
      }

      /// <summary>
      /// Seconds before a web operation times out; -1 waits without limit.
      /// </summary>
      public static int WebOperationTimeoutSeconds
      {
         get { return Get(SettingName.WebOperationTimeoutSeconds, DefaultWebOperationTimeoutSeconds); }
         set { Set(SettingName.WebOperationTimeoutSeconds, value); }
      }

      /// <summary>
      /// <see cref="WebOperationTimeoutSeconds"/> in milliseconds; -1 (infinite) for a negative
      /// value.
      /// </summary>
      public static int WebOperationTimeoutMs
      {
         get
         {
            var seconds = WebOperationTimeoutSeconds;
            if (seconds < 0)
               return System.Threading.Timeout.Infinite;
            return (int)Math.Min((long)seconds * 1000, int.MaxValue);
         }
      }

      /// <summary>
      /// The browser that opens VM console windows; null for the system's default.
      /// </summary>
      public static string VMConsoleWindowBrowser
      {
         get { return Find<string>(SettingName.VMConsoleWindowBrowser); }
         set { SessionSettings.AddSetting(SettingName.VMConsoleWindowBrowser.ToString(), value); }
      }

      private static T Get<T>(SettingName name, T defaultValue) where T : struct
      {
         var value = Find<T?>(name);
         return value.HasValue ? value.Value : defaultValue;
      }

      private static void Set<T>(SettingName name, T value) where T : struct
      {
         SessionSettings.AddSetting(name.ToString(), value);
      }

      private static T Find<T>(SettingName name)
      {
         var key = name.ToString();
         foreach (var store in new[] { SessionSettings, UserSettings, AllUsersSettings })
         {
            var value = store.GetSetting<T>(key);
            if (value != null)
               return value;
         }
         return default(T);
      }
   }
}
