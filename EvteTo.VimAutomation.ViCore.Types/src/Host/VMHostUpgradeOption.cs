using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Enums
	/// <summary>
	/// Possible values for VMHostPatch upgrade options.
	/// </summary>
	public enum VMHostUpgradeOption
	{
		/// <summary>
		/// Upgrade to ESX.
		/// </summary>  
		ESX,

		/// <summary>
		/// Upgrade to ESXi.
		/// </summary>  
		ESXi 
	}
	#endregion
}
