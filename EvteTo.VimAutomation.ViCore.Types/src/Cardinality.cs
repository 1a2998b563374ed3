namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Metric cardinality.
   /// </summary>
   public enum Cardinality
   {
      /// <summary>
      /// Whether a metric yields one value or one value per instance.
      /// </summary>
      Single, Multiple,

      /// <summary>
      /// The cardinality is not known; it is not accepted as a value to set.
      /// </summary>
      Unknown
   }


}
