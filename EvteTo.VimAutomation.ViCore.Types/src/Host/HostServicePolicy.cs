using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Enums
	/// <summary>
	/// Possible values for a HostServicePolicy.
	/// </summary>
	public enum HostServicePolicy
	{
		/// <summary>Turn the service on or off automatically with the host.</summary>     
		Automatic,   
		
		/// <summary>Manually turn the service on, independent of the host.</summary>  
		On,  
		
		/// <summary>Manually turn the service off, independent of the host.</summary>      
		Off 
	}
	#endregion

}
