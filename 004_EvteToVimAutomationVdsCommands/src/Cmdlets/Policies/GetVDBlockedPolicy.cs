using System;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using System.Management.Automation;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// All policy lookup comes from the base class. This class only fixes the cmdlet name and output
   /// type.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VDBlockedPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(new Type[] { typeof(BlockedPolicy) })]
   public class GetVDBlockedPolicy : GetVDPolicyBaseCmdlet
   {
      public GetVDBlockedPolicy() : base()
      { }
   };
}
