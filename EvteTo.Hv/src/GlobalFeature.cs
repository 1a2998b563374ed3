/*
 * Two single-setting classes, each with one nullable flag so that null, true and false are all
 * distinct.
 */
using System;
using System.ServiceModel;

namespace EvteTo.Hv
{
   public class GlobalFeatureSettings
   {
      protected Nullable<System.Boolean> _enableHelpdesk;
      public Nullable<System.Boolean> EnableHelpdesk
      {
         get
         {
            return _enableHelpdesk;
         }
         set
         {
            _enableHelpdesk = value;
         }
      }

   } // end class GlobalFeatureSettings

   /// <summary>
   /// Same pattern as GlobalFeatureSettings: one Nullable&lt;bool&gt; field, null until assigned,
   /// with no other members.
   /// </summary>
   public class GlobalPreLogonSettings
   {
      protected Nullable<System.Boolean> _enableUIUsernameCaching;
      public Nullable<System.Boolean> EnableUIUsernameCaching
      {
         get
         {
            return _enableUIUsernameCaching;
         }
         set
         {
            _enableUIUsernameCaching = value;
         }
      }

   } // end class GlobalPreLogonSettings
} // end namespace EvteTo.Hv
