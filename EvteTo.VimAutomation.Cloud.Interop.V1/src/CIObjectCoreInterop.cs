/*
 * Joins the cloud object core type with the SDK interop core and adds GetClient, so code holding
 * such an object can reach a CIClient and its service properties.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   public interface CIObjectCoreInterop : CIObjectCore, VIObjectCoreInterop
   {
	   /// <summary>
	   /// <para>Retrieves the client.</para>
	   /// </summary>
	   CIClient GetClient();
   }
}
