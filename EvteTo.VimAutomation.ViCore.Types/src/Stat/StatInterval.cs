namespace EvteTo.VimAutomation.ViCore.Types.V1.Stat
{
   /// <summary>
   /// Represents performance statistics collection interval.
   /// </summary>
   public interface StatInterval :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      EvteTo.VimAutomation.Sdk.Types.V1.NamedObject,
      ExtensionData
   {
      /// <summary>
      /// Gets the Identifier of the VIServer, this StatInterval belongs to.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// Gets the VIServer, this StatInterval is created on.
      /// </summary>
      VIServer Server { get; }

      /// <summary>
      /// Gets the Sampling period(in seconds) of the StatInterval object.
      /// </summary> 
      int SamplingPeriodSecs { get; }

      /// <summary>
      /// Gets the storage time(in seconds) of the StatInterval object.
      /// </summary> 
      int StorageTimeSecs { get; }
   }
}
