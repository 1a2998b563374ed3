/*
 * Identifies a pod endpoint by id, name and server address, and carries an enabled flag.
 */
namespace EvteTo.Hv {
   public class PodEndpointInfo {
      protected PodEndpointId _id;
      protected string _name;
      protected string _serverAddress;
      /// <summary>
      /// Enabled is a plain bool, so an endpoint object that was never explicitly set reads as
      /// disabled.
      /// </summary>
      protected bool _enabled;
      public PodEndpointId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public string Name { 
         get { return _name; }
         set { _name = value; }
      }
      public string ServerAddress { 
         get { return _serverAddress; }
         set { _serverAddress = value; }
      }
      public bool Enabled { 
         get { return _enabled; }
         set { _enabled = value; }
      }
   }
}
