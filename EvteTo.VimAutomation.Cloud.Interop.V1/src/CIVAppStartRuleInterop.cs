using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
	/// <summary>
   /// Intermediate interface for CIVAppStartRuleInterop. This interface provides 
   /// all Namespace interface functionality.
   /// </summary>
	public interface CIVAppStartRuleInterop :  CIVAppStartRule, CIObjectCoreInterop
	{
	   /// <summary>
	   /// Settable separately from the rule it belongs to, so it may not match the VM the rule
	   /// actually refers to.
	   /// </summary>
	   string VMName { get; set; }
	}
}
