/*
 * Pairs a string key with an untyped object value, and callers must cast Value to the type they
 * expect.
 */
namespace EvteTo.Hv {
   public class MapEntry {
      protected string _key;
      protected object _value;
      public string Key { 
         get { return _key; }
         set { _key = value; }
      }
      public object Value { 
         get { return _value; }
         set { _value = value; }
      }
   }
}
