/*
 * Represents a VM-to-host affinity rule that holds three ID lists: the VMs, the hosts they are
 * affine to and the hosts they are anti-affine to. The constructor passes the VMHostAffinity type
 * and the DrsVMHostAffinityRule Uid key to the DRS rule base, with uid used as the cluster Uid.
 */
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
   public class DrsVMHostAffinityRuleImpl : DrsRuleImpl, DrsVMHostAffinityRuleInterop
   {
      private readonly string[] _vmIds;
      public string[] VMIds
      {
         [DebuggerStepThrough]
         get { return _vmIds; }
      }

      private readonly string[] _affineHostIds;
      public string[] AffineHostIds
      {
         [DebuggerStepThrough]
         get { return _affineHostIds; }
      }

      private readonly string[] _antiAffineHostIds;
      public string[] AntiAffineHostIds
      {
         [DebuggerStepThrough]
         get { return _antiAffineHostIds; }
      }

      internal DrsVMHostAffinityRuleImpl(int key, string name, bool enabled, bool mandatory, ClusterRuleInfo extensionData, VimClient client, string uid, 
                                         string clusterId, string[] vmIds, string[] affineHostIds, string[] antiAffineHostIds) 
         : base(key, name, enabled, mandatory, clusterId, uid, ResourceSchedulingRuleType.VMHostAffinity, extensionData, client, "DrsVMHostAffinityRule")
      {
         // All three arrays are stored by reference without copying or checks, so null or empty
         // lists pass through unchanged.
         _vmIds = vmIds;
         _affineHostIds = affineHostIds;
         _antiAffineHostIds = antiAffineHostIds;
      }

   }
}
