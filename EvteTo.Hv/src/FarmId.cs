/*
 * Adds nothing to EntityId but a distinct type and an empty parameterless constructor.
 */
namespace EvteTo.Hv
{
   public class FarmId : EntityId
   {
      public FarmId()
      {
      }
   }
}
