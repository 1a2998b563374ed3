/*
 * Checks that an AlarmSpec with nested polymorphic actions is written into the ReconfigureAlarm
 * SOAP request, with the type of each action. A LoopbackServer hands every request to Answer.
 * Answer serves the service content that Connect needs, keeps the body of a ReconfigureAlarm on
 * alarm-7 in _reconfigureBody, and faults on anything else. The test then matches patterns against
 * the kept body.
 */
using EvteTo.Vim;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vim
{
   /// <summary>
   /// The alarm view against a SOAP stand-in on 127.0.0.1: an alarm reconfigured with nested
   /// polymorphic actions.
   /// </summary>
   public class AlarmViewsTests
   {
      /// <summary>
      /// A SOAP 1.1 envelope whose {0} takes the body content; xsd and xsi are declared so that
      /// typed values can be written in it.
      /// </summary>
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
         "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      /// <summary>
      /// Wraps returnval in a &lt;method&gt;Response element in the urn:vim25 namespace with status
      /// 200; Reply("ReconfigureAlarm", "") gives an empty response.
      /// </summary>
      private static (int, string, string) Reply(string method, string returnval)
      {
         return (200, "text/xml; charset=utf-8", string.Format(Envelope,
            "<" + method + "Response xmlns=\"urn:vim25\">" + returnval + "</" + method + "Response>"));
      }

      /// <summary>
      /// Set only by Answer, so it stays null unless a matching ReconfigureAlarm request arrived.
      /// </summary>
      private string _reconfigureBody;

      private (int, string, string) Answer(System.Net.HttpListenerRequest request, string body)
      {
         if (body.Contains("<RetrieveServiceContent"))
         {
            return Reply("RetrieveServiceContent", "<returnval><rootFolder type=\"Folder\">group-d1</rootFolder>" +
               "<propertyCollector type=\"PropertyCollector\">propertyCollector</propertyCollector>" +
               "<alarmManager type=\"AlarmManager\">AlarmManager</alarmManager></returnval>");
         }
         // Matching on _this relies on the reference string Alarm-alarm-7 being sent as type Alarm
         // with value alarm-7.
         if (body.Contains("<ReconfigureAlarm") && body.Contains("<_this type=\"Alarm\">alarm-7</_this>"))
         {
            _reconfigureBody = body;
            return Reply("ReconfigureAlarm", "");
         }
         // Any request not handled above gets a 500 SOAP fault rather than a reply.
         return (500, "text/xml; charset=utf-8", string.Format(Envelope,
            "<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>Unexpected request</faultstring><detail></detail></soapenv:Fault>"));
      }

      [Fact]
      public void ReconfigureAlarmWritesNestedActionsWithTheirTypes()
      {
         using (var server = new LoopbackServer(Answer))
         {
            var client = new VimClientImpl { ServiceUrl = server.Url("/sdk"), ServiceTimeout = 20000 };
            // Connect sends RetrieveServiceContent first, which the first branch of Answer serves.
            client.Connect();
            var alarm = new Alarm(client, new ManagedObjectReference("Alarm-alarm-7"));

            alarm.ReconfigureAlarm(new AlarmSpec
            {
               Name = "Host down",
               Enabled = true,
               Action = new GroupAlarmAction
               {
                  Action = new AlarmAction[]
                  {
                     new AlarmTriggeringAction
                     {
                        Action = new SendEmailAction { ToList = "ops@example.org", Subject = "down" },
                        TransitionSpecs = new[] { new AlarmTriggeringActionTransitionSpec { StartState = ManagedEntityStatus.yellow, FinalState = ManagedEntityStatus.red, Repeats = true } },
                     },
                  },
               },
            });

            // A null body here means the request never matched the ReconfigureAlarm branch.
            Assert.NotNull(_reconfigureBody);
            // The type attribute may carry a namespace prefix, so the pattern allows an optional
            // prefix before the type name.
            Assert.Matches("<action [^>]*type=\"(\\w+:)?GroupAlarmAction\"", _reconfigureBody);
            Assert.Matches("<action [^>]*type=\"(\\w+:)?AlarmTriggeringAction\"", _reconfigureBody);
            // The SendEmailAction element must be followed directly by toList, holding the address
            // set in the spec.
            Assert.Matches("<action [^>]*type=\"(\\w+:)?SendEmailAction\"><toList>ops@example.org</toList>", _reconfigureBody);
            // The transition spec is written in field order, with its enum values written by name.
            Assert.Contains("<transitionSpecs><startState>yellow</startState><finalState>red</finalState><repeats>true</repeats></transitionSpecs>", _reconfigureBody);
         }
      }
   }
}
