using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Enums
	/// <summary>
	/// Provides possible values for adapter types.
	/// </summary>
	public enum HbaType
	{ 
		/// <summary>Block adapter</summary>     
		Block,
		
		/// <summary>Fiber-channel adapters</summary>  
		FibreChannel,
		
		/// <summary>Software and host hardware iSCSI adapter</summary>  
		IScsi,

		/// <summary>Host block parallel SCSI adapter.</summary>     
		ParallelScsi 
	}
	#endregion

}
