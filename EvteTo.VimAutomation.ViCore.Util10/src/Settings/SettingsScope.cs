using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Util10.Settings.Common
{
   /// <summary>
   /// Helpers for <see cref="ConfigurationScope"/> flag sets.
   /// </summary>
   public static class SettingsScope
   {
      /// <summary>
      /// True when <paramref name="scope"/> is given and contains <paramref name="flag"/>.
      /// </summary>
      public static bool IsFlagSpecified(ConfigurationScope? scope, ConfigurationScope flag)
      {
         return scope.HasValue && (scope.Value & flag) == flag;
      }
   }
}
