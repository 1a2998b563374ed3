/*
 * Holds a farm's general settings: name, display name, description, access group and desktop ids,
 * enabled and deleting flags, and references to session, display protocol and override settings
 * objects. Properties map one-to-one onto protected fields with no checks. Whether a member uses a
 * nullable or a plain value type decides if it can report "not set": Enabled and
 * ServerErrorThreshold can, but Deleting cannot.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmData
   {
      protected string _name;
      protected string _displayName;
      protected AccessGroupId _accessGroup;
      protected string _description;
      /// <summary>
      /// Nullable, so null (no value given) is kept apart from an explicit false.
      /// </summary>
      protected System.Nullable<bool> _enabled;
      /// <summary>
      /// A plain bool that defaults to false, unlike Enabled. An object built without setting it
      /// reports false.
      /// </summary>
      protected bool _deleting;
      protected FarmSessionSettings _settings;
      protected DesktopId _desktop;
      protected FarmDisplayProtocolSettings _displayProtocolSettings;
      /// <summary>
      /// Null means no threshold was supplied. No range is checked, so zero or negative numbers are
      /// stored as given.
      /// </summary>
      protected System.Nullable<int> _serverErrorThreshold;
      protected FarmMirageConfigurationOverrides _mirageConfigurationOverrides;

      public string Name
      {
         set
         {
            _name = value;
         }
         get
         {
            return _name;
         }
      }

      public string DisplayName
      {
         set
         {
            _displayName = value;
         }
         get
         {
            return _displayName;
         }
      }

      public AccessGroupId AccessGroup
      {
         set
         {
            _accessGroup = value;
         }
         get
         {
            return _accessGroup;
         }
      }

      public string Description
      {
         set
         {
            _description = value;
         }
         get
         {
            return _description;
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

      public bool Deleting
      {
         set
         {
            _deleting = value;
         }
         get
         {
            return _deleting;
         }
      }

      public FarmSessionSettings Settings
      {
         set
         {
            _settings = value;
         }
         get
         {
            return _settings;
         }
      }

      public DesktopId Desktop
      {
         set
         {
            _desktop = value;
         }
         get
         {
            return _desktop;
         }
      }

      public FarmDisplayProtocolSettings DisplayProtocolSettings
      {
         set
         {
            _displayProtocolSettings = value;
         }
         get
         {
            return _displayProtocolSettings;
         }
      }

      public System.Nullable<int> ServerErrorThreshold
      {
         set
         {
            _serverErrorThreshold = value;
         }
         get
         {
            return _serverErrorThreshold;
         }
      }

      public FarmMirageConfigurationOverrides MirageConfigurationOverrides
      {
         set
         {
            _mirageConfigurationOverrides = value;
         }
         get
         {
            return _mirageConfigurationOverrides;
         }
      }
   }
}
