using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class AlarmManager : ViewBase
   {
      public AlarmManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// The alarms defined on <paramref name="entity"/>; null gives the alarms of the whole inventory.
      /// </summary>
      public ManagedObjectReference[] GetAlarm(ManagedObjectReference entity)
      {
         var requestType = new GetAlarmRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
