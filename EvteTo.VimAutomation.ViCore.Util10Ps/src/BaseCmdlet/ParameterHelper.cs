using System.Management.Automation;
using System.Reflection;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Reads and sets the parameters of a cmdlet and tells which ones the user bound.
   /// </summary>
   public class ParameterHelper
   {
      private readonly PSCmdlet _cmdlet;

      public ParameterHelper(PSCmdlet cmdlet)
      {
         _cmdlet = cmdlet;
      }

      public PSCmdlet Cmdlet
      {
         get { return _cmdlet; }
      }

      public bool IsParameterBound(string name)
      {
         var invocation = _cmdlet.MyInvocation;
         return invocation != null && invocation.BoundParameters.ContainsKey(name);
      }

      public object GetValue(PropertyInfo property)
      {
         return property.GetValue(_cmdlet, null);
      }

      public void SetValue(PropertyInfo property, object value)
      {
         property.SetValue(_cmdlet, value, null);
      }
   }
}
