/*
 * Describes one network label assignment: an enabled flag, the label ID, a MaxLabelType string and
 * an optional MaxLabel count.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopNetworkLabelAssignmentSpec {
   protected bool _enabled ;
      public bool Enabled {
 set { this._enabled = value; }
 get { return this._enabled ; }
  }
   protected NetworkLabelId _networkLabel ;
      public NetworkLabelId NetworkLabel {
 set { this._networkLabel = value; }
 get { return this._networkLabel ; }
  }
   protected string _maxLabelType ;
      public string MaxLabelType {
 set { this._maxLabelType = value; }
 get { return this._maxLabelType ; }
  }
   /// <summary>
   /// This is nullable, so null is distinct from 0. Nothing here relates it to MaxLabelType.
   /// </summary>
   protected System.Nullable<int> _maxLabel ;
      public System.Nullable<int> MaxLabel {
 set { this._maxLabel = value; }
 get { return this._maxLabel ; }
  }
    }
}
