/*
 * Holds an override switch, an optional enabled flag and a URL string.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopMirageConfigurationOverrides {
   protected bool _overrideGlobalSetting ;
      public bool OverrideGlobalSetting {
 set { this._overrideGlobalSetting = value; }
 get { return this._overrideGlobalSetting ; }
  }
   /// <summary>
   /// This is nullable while OverrideGlobalSetting is a plain bool, so Enabled can be left unset
   /// even when the override is on.
   /// </summary>
   protected System.Nullable<bool> _enabled ;
      public System.Nullable<bool> Enabled {
 set { this._enabled = value; }
 get { return this._enabled ; }
  }
   protected string _url ;
      public string Url {
 set { this._url = value; }
 get { return this._url ; }
  }
    }
}
