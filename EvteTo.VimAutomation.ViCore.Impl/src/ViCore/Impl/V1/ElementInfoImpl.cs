/*
 * Describes one element by its type name, its name and whether it is optional. All three values
 * are fixed by the constructor and only read afterwards.
 */
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class ElementInfoImpl : ElementInfo
   {
      private readonly string _type;
      private readonly string _name;
      private readonly bool _optional;
      public ElementInfoImpl(string type, string name, bool optional)
      {
         _type = type;
         _name = name;
         _optional = optional;
      }

      public string Type { [System.Diagnostics.DebuggerStepThrough] get { return _type; } }

      public string Name { [System.Diagnostics.DebuggerStepThrough] get { return _name; } }

      public bool Optional { [System.Diagnostics.DebuggerStepThrough] get { return _optional; } }
   }
}
