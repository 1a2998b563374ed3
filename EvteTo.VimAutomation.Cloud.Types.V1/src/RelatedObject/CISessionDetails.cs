/*
 * Mutable pair of a URI and a session id, both set by the constructor and changeable afterwards.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject
{
   public class CISessionDetails
   {
      public CISessionDetails(string uri, string sessionId)
      {
         Uri = uri;
         SessionId = sessionId;
      }

      public string Uri { get; set; }

      public string SessionId { get; set; }
   }
}
