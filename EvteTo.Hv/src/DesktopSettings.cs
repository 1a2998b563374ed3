/*
 * Collects a desktop's general settings: enabled and deleting flags, connection server and
 * shortcut string lists, a category folder name, and nested logoff, display protocol,
 * FlashSettings and MirageConfigurationOverrides objects. Every property passes straight to its
 * protected field. Nested objects stay null until assigned, and no combination of values is
 * rejected.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopSettings {
   protected bool _enabled ;
      public bool Enabled {
 set { this._enabled = value; }
 get { return this._enabled ; }
  }
   /// <summary>
   /// Enabled and Deleting are independent bools that both default to false, and the class does not
   /// stop both from being true.
   /// </summary>
   protected bool _deleting ;
      public bool Deleting {
 set { this._deleting = value; }
 get { return this._deleting ; }
  }
   protected string [] _connectionServerRestrictions ;
      public string [] ConnectionServerRestrictions {
 set { this._connectionServerRestrictions = value; }
 get { return this._connectionServerRestrictions ; }
  }
   protected DesktopLogoffSettings _logoffSettings ;
      public DesktopLogoffSettings LogoffSettings {
 set { this._logoffSettings = value; }
 get { return this._logoffSettings ; }
  }
   protected DesktopDisplayProtocolSettings _displayProtocolSettings ;
      public DesktopDisplayProtocolSettings DisplayProtocolSettings {
 set { this._displayProtocolSettings = value; }
 get { return this._displayProtocolSettings ; }
  }
   protected DesktopAdobeFlashSettings _flashSettings ;
      public DesktopAdobeFlashSettings FlashSettings {
 set { this._flashSettings = value; }
 get { return this._flashSettings ; }
  }
   protected DesktopMirageConfigurationOverrides _mirageConfigurationOverrides ;
      public DesktopMirageConfigurationOverrides MirageConfigurationOverrides {
 set { this._mirageConfigurationOverrides = value; }
 get { return this._mirageConfigurationOverrides ; }
  }
   protected string _categoryFolderName ;
      public string CategoryFolderName {
 set { this._categoryFolderName = value; }
 get { return this._categoryFolderName ; }
  }
   /// <summary>
   /// This is nullable, so null is distinct from an explicit false.
   /// </summary>
   protected System.Nullable<bool> _clientRestrictions ;
      public System.Nullable<bool> ClientRestrictions {
 set { this._clientRestrictions = value; }
 get { return this._clientRestrictions ; }
  }
   /// <summary>
   /// The arrays in this class are stored by reference, so the caller's later edits show through.
   /// </summary>
   protected string [] _shortcutLocations ;
      public string [] ShortcutLocations {
 set { this._shortcutLocations = value; }
 get { return this._shortcutLocations ; }
  }
    }
}
