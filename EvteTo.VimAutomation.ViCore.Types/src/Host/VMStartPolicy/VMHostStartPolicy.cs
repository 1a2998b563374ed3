namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy
{
   /// <summary>
   /// Represents VMHostStartPolicy object.
   /// </summary> 
   public interface VMHostStartPolicy :
      StartPolicy,
      ExtensionData,
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// Indicates whether or not automatic VM start on ESX host is enabled.
      /// </summary>
      bool Enabled { get; }
   }
}
