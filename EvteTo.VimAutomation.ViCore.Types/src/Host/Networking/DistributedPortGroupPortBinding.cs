namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
   /// <summary>
   /// Port binding type defines different methods of port binding on a Distributed switch.
   /// </summary>
   public enum DistributedPortGroupPortBinding
   {
      /// <summary>
      /// Static port binding.
      /// </summary>
      Static,

      /// <summary>
      /// Dynamic port binding.
      /// </summary>
      Dynamic,

      /// <summary>
      /// Ephemeral port binding.
      /// </summary>
      Ephemeral,

      /// <summary>
      /// Unknown port binding.
      /// </summary>
      Unknown
   }
}
