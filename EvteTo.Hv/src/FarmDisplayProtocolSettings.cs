/*
 * Holds display protocol options: a default protocol string, a vGPU profile string and four flags.
 * Three of the flags are nullable and can be left unset, while EnableHTMLAccess is a plain bool
 * that reads false by default. No rule here makes VGPUGridProfile depend on EnableGRIDvGPUs; the
 * two are stored independently.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmDisplayProtocolSettings
   {
      protected string _defaultDisplayProtocol;
      protected System.Nullable<bool> _allowDisplayProtocolOverride;
      /// <summary>
      /// This is the one non-nullable flag in the class, so it cannot carry a "not supplied" state
      /// like the flags beside it.
      /// </summary>
      protected bool _enableHTMLAccess;
      protected System.Nullable<bool> _enableCollaboration;
      protected System.Nullable<bool> _enableGRIDvGPUs;
      /// <summary>
      /// Stored as given, even when the vGPU flag is null or false.
      /// </summary>
      protected string _vGPUGridProfile;

      public string DefaultDisplayProtocol
      {
         set
         {
            _defaultDisplayProtocol = value;
         }
         get
         {
            return _defaultDisplayProtocol;
         }
      }

      public System.Nullable<bool> AllowDisplayProtocolOverride
      {
         set
         {
            _allowDisplayProtocolOverride = value;
         }
         get
         {
            return _allowDisplayProtocolOverride;
         }
      }

      public bool EnableHTMLAccess
      {
         set
         {
            _enableHTMLAccess = value;
         }
         get
         {
            return _enableHTMLAccess;
         }
      }

      public System.Nullable<bool> EnableCollaboration
      {
         set
         {
            _enableCollaboration = value;
         }
         get
         {
            return _enableCollaboration;
         }
      }

      public System.Nullable<bool> EnableGRIDvGPUs
      {
         set
         {
            _enableGRIDvGPUs = value;
         }
         get
         {
            return _enableGRIDvGPUs;
         }
      }

      public string VGPUGridProfile
      {
         set
         {
            _vGPUGridProfile = value;
         }
         get
         {
            return _vGPUGridProfile;
         }
      }
   }
}
