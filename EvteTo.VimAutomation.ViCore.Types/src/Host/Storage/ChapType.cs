using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Enums
	/// <summary>
	/// Possible values for ChapType.
	/// </summary>
	public enum ChapType
	{ 
		/// <summary>
		/// Prohibited. Do not use CHAP authentication with this target.  
		/// </summary>     
		Prohibited,   
		
		/// <summary>
		/// Discouraged. Do not use CHAP unless required by target.
		/// </summary>  
		Discouraged,  
		
		/// <summary>
		/// Preferred. Use CHAP unless not supported by target.
		/// </summary>  
		Preferred,

		/// <summary>
		/// Required. Use CHAP authentication with this target.
		/// </summary>      
		Required 
	}
	#endregion

}
