using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{

   /// <summary>
   /// <para>An object representing a query result record.</para>
   /// </summary>
   public interface CISearchResultInterop : CISearchResult, CIObjectCoreInterop
   {
	   /// <summary>
	   /// <para>Gets or sets extended service provider properties.</para>
	   /// </summary>
	   Dictionary<string, object> PropertyList { get; set; }
   }
}
