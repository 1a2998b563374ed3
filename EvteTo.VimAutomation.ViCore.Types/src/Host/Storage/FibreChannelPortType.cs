using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Enums
	/// <summary>
	/// Provides Fibre Channel port type.
	/// </summary>
	public enum FibreChannelPortType
	{ 
		/// <summary>A FabricOverFibreChannel port.</summary>     
		Fabric,
		
		/// <summary>A FibreChannelArbitratedLoop port.</summary>  
		Loop,
		
		/// <summary>A FibreChannelPointToPoint port.</summary>  
		PointToPoint,

		/// <summary>Unknown port.</summary>     
		Unknown 
	}
	#endregion

}
