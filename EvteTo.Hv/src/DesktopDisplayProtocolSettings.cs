/*
 * Holds a desktop's display protocol options as get/set properties. Each property reads and writes
 * a protected field directly, with no validation. Nothing ties DefaultDisplayProtocol to the
 * entries of SupportedDisplayProtocols, so a caller that needs that must check it.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopDisplayProtocolSettings {
   /// <summary>
   /// The setter stores the array reference itself, not a copy, so later edits to the caller's
   /// array show through this property.
   /// </summary>
   protected string [] _supportedDisplayProtocols ;
      public string [] SupportedDisplayProtocols {
 set { this._supportedDisplayProtocols = value; }
 get { return this._supportedDisplayProtocols ; }
  }
   protected string _defaultDisplayProtocol ;
      public string DefaultDisplayProtocol {
 set { this._defaultDisplayProtocol = value; }
 get { return this._defaultDisplayProtocol ; }
  }
   protected bool _allowUsersToChooseProtocol ;
      public bool AllowUsersToChooseProtocol {
 set { this._allowUsersToChooseProtocol = value; }
 get { return this._allowUsersToChooseProtocol ; }
  }
   protected DesktopPCoIPDisplaySettings _pcoipDisplaySettings ;
      public DesktopPCoIPDisplaySettings PcoipDisplaySettings {
 set { this._pcoipDisplaySettings = value; }
 get { return this._pcoipDisplaySettings ; }
  }
   protected bool _enableHTMLAccess ;
      public bool EnableHTMLAccess {
 set { this._enableHTMLAccess = value; }
 get { return this._enableHTMLAccess ; }
  }
   /// <summary>
   /// This is nullable, unlike EnableHTMLAccess, so null can mean no value was given rather than
   /// false.
   /// </summary>
   protected System.Nullable<bool> _enableCollaboration ;
      public System.Nullable<bool> EnableCollaboration {
 set { this._enableCollaboration = value; }
 get { return this._enableCollaboration ; }
  }
    }
}
