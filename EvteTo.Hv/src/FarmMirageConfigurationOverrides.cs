/*
 * Holds an override flag, an optional enabled flag and a URL string. OverrideGlobalSetting is a
 * plain bool that defaults to false, and nothing makes Enabled or Url depend on it. The URL is not
 * parsed or checked.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmMirageConfigurationOverrides
   {
      protected bool _overrideGlobalSetting;
      protected System.Nullable<bool> _enabled;
      protected string _url;

      public bool OverrideGlobalSetting
      {
         set
         {
            _overrideGlobalSetting = value;
         }
         get
         {
            return _overrideGlobalSetting;
         }
      }

      public System.Nullable<bool> Enabled
      {
         set
         {
            _enabled = value;
         }
         get
         {
            return _enabled;
         }
      }

      public string Url
      {
         set
         {
            _url = value;
         }
         get
         {
            return _url;
         }
      }
   }
}
