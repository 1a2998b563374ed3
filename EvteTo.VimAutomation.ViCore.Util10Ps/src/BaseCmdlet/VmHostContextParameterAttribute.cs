using System;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Marks a VMHost parameter that, when not given and the cmdlet works on a server that is an
   /// ESX host, takes that host.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
   public class VmHostContextParameterAttribute : Attribute
   {
   }
}
