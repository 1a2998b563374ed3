/*
 * A VIObject that carries only an id, a name and a CLR Type, and that always passes the fixed type
 * name "PartialObject" to its base.
 */
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class PartialObjectImpl : VIObjectImpl, PartialObject
   {
      private readonly Type _type;

      public Type Type
      {
         [DebuggerStepThrough]
         get
         {
            return _type;
         }
      }

      public PartialObjectImpl(string id,
                               string name,
                               Type type,
                               VIAutomation client)
         : base(id, name, "PartialObject", client)
      {
         // The stored Type is kept as given, separate from the fixed "PartialObject" name sent to
         // the base.
         _type = type;
      }
   }
}
