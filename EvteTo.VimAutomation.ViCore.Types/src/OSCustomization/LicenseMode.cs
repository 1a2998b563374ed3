namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   /// The license mode the server will be in. 
   /// </summary>
   public enum LicenseMode
   {
      /// <summary>
      /// This option allow concurrent use of a server application 
      /// running on the server.  
      /// </summary>
      PerSeat,

      /// <summary>
      /// This option agreges multiple server application connections under single 
      /// aggregated license key. 
      /// </summary>
      PerServer,

      /// <summary>
      /// This option indicates that licensing mode has not been specified yet. 
      /// </summary>
      NotSpecified
   }
}
