namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Statistical aggregation functions.
   /// </summary>
   public enum AggregationFunction
   {
      /// <summary>
      /// AVG and AVERAGE are separate members; keep both, because their numeric values follow
      /// declaration order.
      /// </summary>
      SUM,
      AVG,
      AVERAGE,
      MIN,
      MAX,
      UNIQUE,
      COUNT
   }


}
