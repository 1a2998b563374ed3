using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Fills the context parameters of a cmdlet that the user did not give: those marked
   /// <see cref="ProviderContextAttribute"/> from the current location of a VI provider drive,
   /// and those marked <see cref="VmHostContextParameterAttribute"/> with the ESX host the
   /// cmdlet works on when the server is a host.
   /// </summary>
   public class ParameterBinder
   {
      private readonly ParameterHelper _parameterHelper;

      public ParameterBinder(ParameterHelper parameterHelper)
      {
         _parameterHelper = parameterHelper;
      }

      public PSCmdlet Cmdlet { get; set; }

      /// <summary>
      /// False keeps the host context from filling the VMHost parameter.
      /// </summary>
      protected virtual bool ShouldBindHostContextParameter()
      {
         return true;
      }

      /// <summary>
      /// True for a parameter value that only stands for "not given" (a default value placeholder,
      /// alone or as the only element of an array).
      /// </summary>
      public static bool IsDefaultValue(object value)
      {
         return Sdk.Util10.CommonUtil.IsDefaultValue(value);
      }

      public void BindContextParameters(IList<VIServerInterop> servers)
      {
         var cmdlet = Cmdlet ?? _parameterHelper.Cmdlet;
         if (cmdlet == null)
            return;

         foreach (var property in cmdlet.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (!property.CanWrite || !property.CanRead || property.GetIndexParameters().Length > 0)
               continue;
            // A host context property need not be a parameter (Get-VMHostSnmp's VMHost is only bound so).
            if (property.GetCustomAttributes(typeof(ParameterAttribute), true).Length == 0
                && property.GetCustomAttributes(typeof(VmHostContextParameterAttribute), true).Length == 0)
               continue;
            if (_parameterHelper.IsParameterBound(property.Name))
               continue;
            // A parameter of another parameter set than the active one is left unset.
            var sets = property.GetCustomAttributes(typeof(ParameterAttribute), true).Cast<ParameterAttribute>().Select(p => p.ParameterSetName).ToList();
            if (sets.Count > 0 && !sets.Any(s => s == ParameterAttribute.AllParameterSets || String.Equals(s, cmdlet.ParameterSetName, StringComparison.OrdinalIgnoreCase)))
               continue;

            // Only context parameters are read: the getter of another one may throw for some
            // values (Set-Cluster's obsolete DrsMode cannot show every automation level).
            var contexts = property.GetCustomAttributes(typeof(ProviderContextAttribute), true).Cast<ProviderContextAttribute>().ToList();
            var hostContext = property.GetCustomAttributes(typeof(VmHostContextParameterAttribute), true).Length > 0;
            if (contexts.Count == 0 && !hostContext)
               continue;

            var current = property.GetValue(cmdlet, null);
            if (current != null && !IsDefaultValue(current))
               continue;

            // A parameter may accept several kinds of location (one attribute each); the first
            // that gives an object binds it.
            if (contexts.Any(context => BindFromProviderLocation(cmdlet, property, context)))
               continue;

            if (hostContext && ShouldBindHostContextParameter())
               BindHostContext(cmdlet, property, servers);
         }
      }

      private static bool BindFromProviderLocation(PSCmdlet cmdlet, PropertyInfo property, ProviderContextAttribute context)
      {
         PathInfo location;
         try
         {
            location = cmdlet.SessionState.Path.CurrentLocation;
         }
         catch (PSInvalidOperationException)
         {
            return false;
         }
         // Only the module's own providers (the inventory and datastore drives) give context.
         if (location == null || location.Provider == null || location.Provider.ImplementingType == null
             || !(location.Provider.ImplementingType.Namespace ?? String.Empty).StartsWith("EvteTo.VimAutomation", StringComparison.Ordinal))
         {
            return false;
         }

         var acceptable = context.AcceptableType ?? ElementType(property.PropertyType);
         var path = location.Path;
         while (!String.IsNullOrEmpty(path))
         {
            var item = GetItem(cmdlet, path);
            if (item != null && acceptable.IsInstanceOfType(item) && ElementType(property.PropertyType).IsInstanceOfType(item))
            {
               property.SetValue(cmdlet, Wrap(property.PropertyType, item), null);
               return true;
            }
            if (!context.SearchUp)
               return false;

            string parent;
            try
            {
               parent = cmdlet.SessionState.Path.ParseParent(path, null);
            }
            catch (PSArgumentException)
            {
               return false;
            }
            if (parent == path)
               return false;
            path = parent;
         }
         return false;
      }

      private static object GetItem(PSCmdlet cmdlet, string path)
      {
         try
         {
            var items = cmdlet.InvokeProvider.Item.Get(path);
            var first = items == null ? null : items.FirstOrDefault();
            return first == null ? null : first.BaseObject;
         }
         catch (Exception e) when (e is ItemNotFoundException || e is ProviderInvocationException || e is PSNotSupportedException || e is PSArgumentException)
         {
            return null;
         }
      }

      private static void BindHostContext(PSCmdlet cmdlet, PropertyInfo property, IList<VIServerInterop> servers)
      {
         if (servers == null || servers.Count != 1)
            return;

         var client = servers[0].GetClient();
         List<VMHostInterop> hosts;
         try
         {
            if (client == null || client.ConnectivityService.GetApiInfo().ApiType != ApiType.HostAgent)
               return;

            hosts = client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null);
         }
         catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException)
         {
            // A host that cannot be read leaves the parameter to the cmdlet's own checks.
            return;
         }
         if (hosts == null || hosts.Count != 1)
            return;

         var host = hosts[0];
         if (ElementType(property.PropertyType).IsInstanceOfType(host))
            property.SetValue(cmdlet, Wrap(property.PropertyType, host), null);
      }

      private static Type ElementType(Type type)
      {
         return type.IsArray ? type.GetElementType() : type;
      }

      private static object Wrap(Type propertyType, object item)
      {
         if (!propertyType.IsArray)
            return item;

         var array = Array.CreateInstance(propertyType.GetElementType(), 1);
         array.SetValue(item, 0);
         return array;
      }
   }
}
