namespace EvteTo.VimAutomation.Client20
{
   /// <summary>
   /// Marks the description of one performance metric (its id, unit, counter name and description).
   /// </summary>
   public interface StatMetricInfo
   {
   }
}
