/*
 * Four request bodies, each derived from the base whose type argument is the reply type: GetAlarm
 * expects an array of references, QueryServiceList an array of service infos, ExecuteSimpleCommand
 * a string, and ReconfigureAlarm nothing.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Request bodies of the methods of AlarmManager, Alarm, ServiceManager and SimpleCommand (see CoreRequests.cs).

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class GetAlarmRequestType : VimRequest<ManagedObjectReference[]>
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureAlarmRequestType : VimRequest
   {
      [XmlElement("spec")]
      public AlarmSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryServiceListRequestType : VimRequest<ServiceManagerServiceInfo[]>
   {
      [XmlElement("serviceName")]
      public string serviceName;

      /// <summary>
      /// Each string in location becomes its own sibling location element with no wrapper, and a
      /// null array writes none.
      /// </summary>
      [XmlElement("location")]
      public string[] location;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExecuteSimpleCommandRequestType : VimRequest<string>
   {
      [XmlElement("arguments")]
      public string[] arguments;
   }
}
