/*
 * Holds one label assignment: a plain enabled flag that defaults to false, a NetworkLabelId, a
 * string naming the kind of limit and an optional integer limit.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmNetworkLabelAssignmentSpec
   {
      protected bool _enabled;
      protected NetworkLabelId _networkLabel;
      protected string _maxLabelType;
      /// <summary>
      /// Nullable, so a limit can be absent. Nothing requires it when MaxLabelType is set, and no
      /// range is checked.
      /// </summary>
      protected System.Nullable<int> _maxLabel;

      public bool Enabled
      {
         set
         {
            _enabled = value;
         }
         get
         {
            return _enabled;
         }
      }

      public NetworkLabelId NetworkLabel
      {
         set
         {
            _networkLabel = value;
         }
         get
         {
            return _networkLabel;
         }
      }

      public string MaxLabelType
      {
         set
         {
            _maxLabelType = value;
         }
         get
         {
            return _maxLabelType;
         }
      }

      public System.Nullable<int> MaxLabel
      {
         set
         {
            _maxLabel = value;
         }
         get
         {
            return _maxLabel;
         }
      }
   }
}
