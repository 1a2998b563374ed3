/*
 * Health of one pod endpoint: the endpoint's info, a state string and a nullable round-trip time.
 */
using System;

namespace EvteTo.Hv {
   public class PodEndpointHealthData {
      protected PodEndpointInfo _endpointInfo;
      protected string _state;
      /// <summary>
      /// A null round-trip time means no measurement, distinct from a measured 0, and no unit is
      /// fixed here.
      /// </summary>
      protected Nullable<long> _roundTripTime;
      public PodEndpointInfo EndpointInfo { 
         get { return _endpointInfo; }
         set { _endpointInfo = value; }
      }
      public string State { 
         get { return _state; }
         set { _state = value; }
      }
      public Nullable<long> RoundTripTime { 
         get { return _roundTripTime; }
         set { _roundTripTime = value; }
      }
   }
}
