/*
 * Carries a network card's name and MAC address as strings, stored without any format check.
 */
namespace EvteTo.Hv {
   public class NetworkInterfaceCardData {
      protected string _name;
      protected string _macAddress;
      public string Name { 
         get { return _name; }
         set { _name = value; }
      }
      public string MacAddress { 
         get { return _macAddress; }
         set { _macAddress = value; }
      }
   }
}
