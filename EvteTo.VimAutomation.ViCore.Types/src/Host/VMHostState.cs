using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Enums
	/// <summary>
	/// Possible values for a VMHost's state.
	/// </summary>
	public enum VMHostState
	{
		/// <summary>
		/// Values number from zero in this order; Connected is the default value.
		/// </summary>
		Connected,   
		Disconnected,   
		NotResponding,    
		Maintenance,
		/// <summary>
		/// The state could not be read; never accepted as a value to set.
		/// </summary>
		Unknown
	}
	#endregion

}
