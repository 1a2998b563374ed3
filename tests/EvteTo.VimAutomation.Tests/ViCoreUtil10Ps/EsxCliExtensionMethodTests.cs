/*
 * Checks how EsxCliExtensionMethod turns a PowerShell call into a named-argument esxcli call.
 * Positional values are paired with the command's Input elements in order, a hashtable is passed
 * on by key, and more values than inputs are rejected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreUtil10Ps
{
   /// <summary>
   /// An esxcli command called as a PowerShell method, with a hashtable or with positional values.
   /// </summary>
   public class EsxCliExtensionMethodTests
   {
      /// <summary>
      /// A fake command with two inputs, force and then module. It keeps the argument dictionary it
      /// last received and always returns true.
      /// </summary>
      private class Command : MethodInfo, NamedArgumentMethodInfo
      {
         public Dictionary<string, object> Received;
         public string Name { get { return "load"; } }
         public ElementInfo Output { get { return new SimpleElementInfo("boolean", "result", false); } }
         public ElementInfo[] Input
         {
            get { return new ElementInfo[] { new SimpleElementInfo("boolean", "force", true), new SimpleElementInfo("string", "module", false) }; }
         }

         public object InvokeWithNamedArguments(object targetObject, Dictionary<string, object> arguments)
         {
            Received = arguments;
            return true;
         }
      }

      [Fact]
      public void PositionalValuesReachTheCommandByParameterName()
      {
         var command = new Command();
         var method = new EsxCliExtensionMethod(null, command);

         // The null first value belongs to force and is left out, so the dictionary holds only
         // module.
         Assert.Equal(true, method.Invoke(null, "vmw_ahci"));
         Assert.Equal(new[] { "module" }, command.Received.Keys);
         Assert.Equal("vmw_ahci", command.Received["module"]);

         // A hashtable replaces the earlier arguments with its own keys.
         method.Invoke(new Hashtable { { "force", true } });
         Assert.Equal(true, command.Received["force"]);

         // Three values against two inputs throws ArgumentException.
         Assert.Throws<ArgumentException>(() => method.Invoke(true, "m", "extra"));
      }
   }
}
