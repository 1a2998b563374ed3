using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Interfaces
	/// <summary>
	/// Represents a server
	/// </summary>
	public interface TrapTarget : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
	{
		/// <summary>
		/// Instance identifier of particular server
		/// </summary>
		string Community { get; }
		
		/// <summary>
		/// Network identifier of the server
		/// </summary>
		string HostName { get; }
		
		/// <summary>
		/// Port number for the server
		/// </summary>
		int Port { get; }
	}
	#endregion
}
