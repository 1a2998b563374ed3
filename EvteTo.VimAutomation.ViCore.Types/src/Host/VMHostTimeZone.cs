namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System.Linq;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Based class that represents the time zone configuration information of a VMHost.
   /// </summary>
   public interface VMHostTimeZone : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject
   {
      /// <summary>
      /// The Id of the VMHost that this VMHostTimeZone is associated with.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// The VMHosts that this VMHostTimeZone is associated with.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// The localized display name of the current time zone. 
      /// </summary>
      string Description { get; }

      /// <summary>
      /// Offset from Greenwich Mean Time in minutes. A positive value
      /// indicates Eastern Hemisphere which is ahead of GMT. 
      /// A negative value represents the Western Hemisphere which is
      /// behind GMT.
      /// </summary>
      int GmtOffset { get; }

      /// <summary>
      /// Time Zone Key (readonly property). 
      /// </summary>
      string Key { get; }
   }
}
