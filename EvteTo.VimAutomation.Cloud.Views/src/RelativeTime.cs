/*
 * Represents a delay or schedule as an interval count plus a time unit. The unit is held as the
 * name of a TimeUnitType member: PopulateFromSchemaObject stores the enum's ToString text, and
 * GetSchemaObject parses that text back with Enum.Parse.
 */
using System;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class RelativeTime : Time
   {
      #region Fields

      /// <summary>
      /// Stored as a short, so values run from -32768 to 32767.
      /// </summary>
      private short                                   _interval         ;
      private string _unit;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal RelativeTime(
         RelativeTimeType  schemaObject,
         CloudClient     client
         )
         : base(
            schemaObject,
            client
         )
      {
         PopulateFromSchemaObject(
            schemaObject,
            client
            );
      }

      /// <summary>
      /// populates this view from raw xml
      /// </summary>
      /// <param name="SchemaObjectData">raw xml object</param>
      internal override void PopulateFromSchemaObject(
         object          schemaObjectData,
         CloudClient     client
         )
      {
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         var schemaObject = (RelativeTimeType)schemaObjectData;

         _interval               = schemaObject.interval;
         
         // ToString gives the member name, which Enum.Parse later accepts unchanged, so a unit
         // read from the server round-trips to the same member.
         _unit = schemaObject.unit.ToString();
         

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      public RelativeTime()
      {
      }

      #endregion

      #region PublicProperties
      /// <summary>
      /// amount of <see cref="TimeUnitType">unit</see> to delay or schedule.
      /// </summary>
      public short Interval
      {
         get
         {
            return _interval;
         }
         set
         {
            _interval = value;
         }
      }

      public string Unit
      {
         get
         {
            return _unit;
         }
         set
         {
            _unit = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         var relativeTime = new RelativeTimeType();
         // Unit must hold a TimeUnitType member name with matching case, or a numeric string. A
         // null Unit throws ArgumentNullException and any other text throws ArgumentException, so
         // set Unit before serializing an object built with the parameterless constructor.
         relativeTime.unit = (TimeUnitType)Enum.Parse( typeof( TimeUnitType ), Unit );

         relativeTime.interval = Interval;

         return relativeTime;
      }
   }

}
