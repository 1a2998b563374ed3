/*
 * Represents a VM anti-affinity rule: the constructor passes the VMAntiAffinity type and the
 * DrsVMAntiAffinityRule Uid key to the DRS rule base and stores the VM ID array by reference. The
 * uid argument is handed to the base as the cluster Uid, from which the rule's own Uid is built.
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
   public class DrsVMAntiAffinityRuleImpl : DrsRuleImpl, DrsVMAntiAffinityRuleInterop
   {
      private readonly string[] _vmIds;
      public string[] VMIds
      {
         [DebuggerStepThrough]
         get { return _vmIds; }
      }

      // Property KeepTogether is deprecated. Use Type property instead.
      private readonly bool _keepTogether;

      /// <summary>
      /// Every read writes an obsolete warning before returning the stored flag; the attribute
      /// points callers to Type.
      /// </summary>
      [Obsolete("Use Type instead.")]
      public bool KeepTogether
      {
         [DebuggerStepThrough]
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(ClusterImpl3_Strings.ViCore_DrsVMAntiAffinityRuleImpl_KeepTogether_Obsolete, true);
            return _keepTogether;
         }
      }

      /// <summary>
      /// The argument order differs from the affinity rule's constructor, with extension data and
      /// cluster values placed before the VM IDs.
      /// </summary>
      internal DrsVMAntiAffinityRuleImpl(VimClient client, int key, string name, bool enabled, bool mandatory, ClusterRuleInfo extensionData, string uid, string clusterId, 
                                         string[] vmIds)
         : base(key, name, enabled, mandatory, clusterId, uid, ResourceSchedulingRuleType.VMAntiAffinity, extensionData, client, "DrsVMAntiAffinityRule")
      {
         _vmIds = vmIds;
      }
      
   }
}
