/*
 * Groups an integer event id with its EventData and EventNamesData objects. The three properties
 * are independent, so nothing ties the id to the contents of the other two, and the setters keep
 * the given references rather than copies.
 */
namespace EvteTo.Hv
{
   public class EventSummaryView
   {
      protected int _eventId;
      protected EventData _data;
      protected EventNamesData _namesData;

      public int EventId
      {
         set
         {
            _eventId = value;
         }
         get
         {
            return _eventId;
         }
      }

      public EventData Data
      {
         set
         {
            _data = value;
         }
         get
         {
            return _data;
         }
      }

      public EventNamesData NamesData
      {
         set
         {
            _namesData = value;
         }
         get
         {
            return _namesData;
         }
      }

   }
}
