/*
 * Adds serviceManager and alarmManager reference elements to the partial ServiceContent, which
 * supplies its XML namespace.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ServiceContent
   {
      [XmlElement("serviceManager")]
      public ManagedObjectReference ServiceManager { get; set; }

      [XmlElement("alarmManager")]
      public ManagedObjectReference AlarmManager { get; set; }
   }
}
