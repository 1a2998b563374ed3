namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   /// IP mode types used in OS customization nic mapping. 
   /// </summary>
   public enum OSCustomizationIPMode
   {
      /// <summary>
      /// This option specifies that the IP be assigned via DHCP.
      /// </summary> 
      UseDhcp,

      /// <summary>
      /// This option specifies that the user should be prompted for IP information.
      /// </summary>     
      PromptUser,

      /// <summary>
      /// This option indicates that the virtual center application should
      /// be used to find an IP. 
      /// </summary>
      UseVCApplication,

      /// <summary>
      /// This option specifies that a static IP address should be used, via
      /// the IpAddress, SubnetMask, DefaultGateway, and AlternateGateway fields.
      /// </summary>     
      UseStaticIP,

      /// <summary>
      /// No IP mode is given; the adapter setting is left as it is.
      /// </summary>
      NotSpecified
   }
}
