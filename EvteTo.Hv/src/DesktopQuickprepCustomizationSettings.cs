/*
 * Holds the name and parameter string for two scripts, a power-off script and a
 * post-synchronization script. Each script's parameters are kept as one string, not split. Nothing
 * checks that a name is set when its parameters are.
 */
namespace EvteTo.Hv {
    public class DesktopQuickprepCustomizationSettings {
   protected string _powerOffScriptName ;
      public string PowerOffScriptName {
 set { this._powerOffScriptName = value; }
 get { return this._powerOffScriptName ; }
  }
   protected string _powerOffScriptParameters ;
      public string PowerOffScriptParameters {
 set { this._powerOffScriptParameters = value; }
 get { return this._powerOffScriptParameters ; }
  }
   protected string _postSynchronizationScriptName ;
      public string PostSynchronizationScriptName {
 set { this._postSynchronizationScriptName = value; }
 get { return this._postSynchronizationScriptName ; }
  }
   protected string _postSynchronizationScriptParameters ;
      public string PostSynchronizationScriptParameters {
 set { this._postSynchronizationScriptParameters = value; }
 get { return this._postSynchronizationScriptParameters ; }
  }
    }
}
