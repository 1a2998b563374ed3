/*
 * Specialises VdcTemplateSpecification for the reservation-pool kind without adding any fields of
 * its own. PopulateFromSchemaObject only runs the base population and then AfterUpdateFromServer.
 * GetSchemaObject returns a new ReservationPoolVdcTemplateSpecificationType on which this class
 * assigns no values.
 */
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class ReservationPoolVdcTemplateSpecification : VdcTemplateSpecification
   {
      #region Fields

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal ReservationPoolVdcTemplateSpecification(
         ReservationPoolVdcTemplateSpecificationType  schemaObject,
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

         // The cast still throws InvalidCastException when given any other schema type.
         var schemaObject = (ReservationPoolVdcTemplateSpecificationType)schemaObjectData;

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      public ReservationPoolVdcTemplateSpecification()
      {
      }

      #endregion

      #region PublicProperties
      #endregion

      internal override object GetSchemaObject()
      {
         var reservationPoolVdcTemplateSpecification = new ReservationPoolVdcTemplateSpecificationType();



         return reservationPoolVdcTemplateSpecification;
      }
   }

}
