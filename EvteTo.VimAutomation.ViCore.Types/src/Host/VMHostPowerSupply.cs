namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   /// <summary>
   /// Represents a power supply in a server.
   /// </summary>
   public interface VMHostPowerSupply
   {
      /// <summary>
      /// PowerSupply name.
      /// </summary>  
      string Name { get; }

      /// <summary>
      /// A health state, 1 means ok, 2 - Degraded/Warning, 3 - Minor failure,
      /// 4 - Major failure, 5 - Critical failure. 
      /// </summary>  
      int HealthState { get; }

      /// <summary>
      /// A description of health state, some examples are OK, Degraded,
      /// Predictive failure analysis.
      /// </summary>  
      string HealthStateText { get; }

      /// <summary>
      /// An operational status code of a power supply.
      /// 1 - Other, 2 - Unknown, 3 - OK, 4 - Degraded, 
      /// 5 - Stressed, 6 - Predictive failure, 7 - Error,
      /// 8 - Non-recoverable error, 9 - Starting, 10 - Stopping,
      ///  11 - In service, 12 - No contact, 13 - Lost communication,
      ///  14 - Aborted, 15 - Dormant, 16 - Supporting service, 17 - Completed
      /// </summary>  
      int OperationalStatus { get; }

      /// <summary>
      ///  Description of the current operational status.
      /// </summary>  
      string OperationalStatusText { get; }
   }
}
