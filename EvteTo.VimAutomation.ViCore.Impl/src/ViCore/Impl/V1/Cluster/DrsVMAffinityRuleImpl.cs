/*
 * Represents a VM affinity rule, storing the VM ID list as given and passing the VMAffinity type
 * and the DrsVMAffinityRule Uid key to the DRS rule base. The keep-together flag is kept only for
 * the obsolete KeepTogether property.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Common.Impl;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.Vim;
using ClusterImpl3_Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   public class DrsVMAffinityRuleImpl : DrsRuleImpl, DrsVMAffinityRuleInterop
   {
      // Property KeepTogether is deprecated. Use Type property instead.
      private readonly bool _keepTogether;

      /// <summary>
      /// Reading it writes an obsolete warning on every access; the attribute points callers to
      /// Type.
      /// </summary>
      [Obsolete("Use Type instead.")]
      public bool KeepTogether
      {
         [DebuggerStepThrough]
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(ClusterImpl3_Strings.ViCore_DrsVMAffinityRuleImpl_KeepTogether_Obsolete, true);
            return _keepTogether;
         }
      }

      private readonly string[] _vmIdList;
      public string[] VMIds
      {
         [DebuggerStepThrough]
         get { return _vmIdList; }
      }

      internal DrsVMAffinityRuleImpl(VimClient client, int key, string name, bool enabled, bool mandatory, string clusterID, string clusterUid, bool keepTogether, string[] vmIdList, ClusterRuleInfo extensionData)
         : base(key, name, enabled, mandatory, clusterID, clusterUid, ResourceSchedulingRuleType.VMAffinity, extensionData, client, "DrsVMAffinityRule")
      {
         // The array is kept by reference, so changes made to it after construction show through
         // VMIds.
         _vmIdList = vmIdList;
         _keepTogether = keepTogether;
      }
   }
}
