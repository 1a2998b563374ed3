/*
 * Serves as the common base of the scheduling rule classes, holding the rule key, name, enabled
 * and mandatory flags, rule type, raw rule data and the client. Subclasses pass these values once
 * through the protected constructor; the public properties only return them, and only the client
 * field can be reassigned afterwards.
 */
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Common.Impl;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   public abstract class ResourceSchedulingRuleImpl :  VersionedObjectImpl, ResourceSchedulingRule
   {
      #region Constructor
 
      protected ResourceSchedulingRuleImpl(int key, string name, bool enabled, 
                                           bool mandatory, ResourceSchedulingRuleType type, ClusterRuleInfo extensionData, VimClient client )
      {
         // The connection ID is read from the client, so a null client fails here before any field
         // is set.
         _connectionId = client.ConnectionId;
         _key = key;
         _name = name;
         _enabled = enabled;
         _mandatory = mandatory;
         _type = type;
         _extensionData = extensionData;
         _client = client;
      }
      #endregion

      #region Public Members
       public string Name
      {
         [DebuggerStepThrough]
         get
         {
            return _name;
         }
      }

       public bool Enabled
      {
         [DebuggerStepThrough]
         get
         {
            return _enabled;
         }
      }

       public bool Mandatory
      {
         [DebuggerStepThrough]
         get
         {
            return _mandatory;
         }
      }

      public ResourceSchedulingRuleType Type
      {
         [DebuggerStepThrough]
         get
         {
            return _type;
         }
      }

      /// <summary>
      /// Returns the ClusterRuleInfo typed as object, so callers must cast it to reach the rule
      /// fields.
      /// </summary>
      public object ExtensionData
      {
         [DebuggerStepThrough]
         get
         {
            return _extensionData;
         }
      }

      #endregion
      
#pragma warning disable 1591
      #region Obsolete members
      /// <summary>
      /// Both update locking calls of the extension data interface are empty.
      /// </summary>
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      { }
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      { }
      #endregion
#pragma warning restore 1591

      /// <summary>
      /// Returns the rule name, so a rule prints as its name.
      /// </summary>
      public override string ToString()
      {
         return _name;
      }

      #region Protected Members
      protected readonly int _key;
      protected readonly string _connectionId;
      protected readonly string _name;
      protected readonly bool _enabled;
      protected readonly bool _mandatory;
      protected readonly ResourceSchedulingRuleType _type;
      protected readonly ClusterRuleInfo _extensionData;
      /// <summary>
      /// The only field left writable, unlike the readonly rule values above.
      /// </summary>
      protected VimClient _client;
      #endregion Protected Members
   }
}
