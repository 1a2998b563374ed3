/*
 * Describes a network label: its name, switch type, label type, port counts and a nested object of
 * incompatibility flags.
 */
using System;

namespace EvteTo.Hv {
   public class NetworkLabelData {
      protected string _name;
      protected string _switchType;
      /// <summary>
      /// Held by reference and null until set, so reading its flags needs a null check first.
      /// </summary>
      protected NetworkLabelIncompatibleReasons _incompatibleReasons;
      protected string _labelType;
      /// <summary>
      /// Both port counts are nullable, with null meaning not reported, and nothing here checks
      /// that AvailablePorts stays within MaxNumOfPort.
      /// </summary>
      protected Nullable<int> _maxNumOfPort;
      protected Nullable<int> _availablePorts;
      public string Name { 
         get { return _name; }
         set { _name = value; }
      }
      public string SwitchType { 
         get { return _switchType; }
         set { _switchType = value; }
      }
      public NetworkLabelIncompatibleReasons IncompatibleReasons { 
         get { return _incompatibleReasons; }
         set { _incompatibleReasons = value; }
      }
      public string LabelType { 
         get { return _labelType; }
         set { _labelType = value; }
      }
      public Nullable<int> MaxNumOfPort { 
         get { return _maxNumOfPort; }
         set { _maxNumOfPort = value; }
      }
      public Nullable<int> AvailablePorts { 
         get { return _availablePorts; }
         set { _availablePorts = value; }
      }
   }
}
