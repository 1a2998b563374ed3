using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

namespace EvteTo.VimAutomation.Vds.Impl.V1
{
   /// <summary>
   /// The component of the VDS implementation: provides the VDS core service (named "VDCoreService", which the
   /// Vds cmdlets' component asks for) and lets the core service find switches and port groups by name and Uid.
   /// </summary>
   public class VDComponentImpl : ComponentInterop
   {
      public ComponentServiceInterop[] ProvidedServices
      {
         get { return new ComponentServiceInterop[] { VDServiceFactory.VDCoreService }; }
      }

      public void Initialize()
      {
         CoreServiceFactory.CoreService.AddObjectInteropProvider(new VDObjectInteropProvider());
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
      }

      public void Uninitialize()
      {
      }
   }

   /// <summary>
   /// Object-by-name and by-Uid lookup of distributed switches and port groups.
   /// </summary>
   public class VDObjectInteropProvider : ObjectInteropCoreServiceProvider
   {
      public void CreateObjectCache()
      {
      }

      public void DestroyObjectCache()
      {
      }

      /// <summary>
      /// Switches and port groups of the given connections whose name matches; the containers among the
      /// contexts narrow the switches, the switches among them narrow the port groups.
      /// </summary>
      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList, IList<Type> objectInterfaceTypeList, IList<object> contextList)
      {
         var result = new List<NamedObjectInterop>();
         // Only the VDS types are answered here; the ViCore provider answers its own (DistributedSwitch, ...).
         var vdsTypes = objectInterfaceTypeList.Where(t => t.Namespace != null && t.Namespace.StartsWith("EvteTo.VimAutomation.Vds.")).ToList();
         bool wantsSwitches = vdsTypes.Any(t => t.IsAssignableFrom(typeof(VDSwitchImpl)));
         bool wantsPortgroups = vdsTypes.Any(t => t.IsAssignableFrom(typeof(VDPortgroupImpl)));
         if (!wantsSwitches && !wantsPortgroups)
         {
            return result;
         }
         var contexts = contextList ?? new List<object>();
         foreach (var connectionId in connectionIdList ?? new List<string>())
         {
            var client = VDServiceFactory.VDCoreService.ClientManager.GetClientByConnectionId(connectionId);
            if (client == null)
            {
               continue;
            }
            if (wantsSwitches)
            {
               result.AddRange(client.VDSwitchService.GetVDSwitch(objectNameList, contexts.OfType<VIContainerInterop>().ToList(), null, null).Cast<NamedObjectInterop>());
            }
            if (wantsPortgroups)
            {
               var portgroups = client.VDPortgroupService.GetVDPortgroup(objectNameList.ToArray(), null, contexts.OfType<VDSwitchInterop>().ToArray(), null);
               if (portgroups != null)
               {
                  result.AddRange(portgroups.Cast<NamedObjectInterop>());
               }
            }
         }
         return result;
      }

      /// <summary>
      /// The switch or port group of a Uid built by the VDS objects (connection DN plus the VDS key).
      /// </summary>
      public VIObjectCore GetObjectById(string id)
      {
         if (!DistinguishedName.IsDistinguishedName(id))
         {
            return null;
         }
         string key = DistinguishedName.GetRdnKey(id);
         if (key != DnKeyListVds.EvtetoDistributedVirtualSwitch && key != DnKeyListVds.EvtetoDistributedVirtualPortgroup)
         {
            return null;
         }
         var client = VDServiceFactory.VDCoreService.ClientManager.GetClientByConnectionId(DistinguishedName.GetConnectionDn(id));
         if (client == null)
         {
            return null;
         }
         string value = DistinguishedName.GetRdnValue(id);
         return key == DnKeyListVds.EvtetoDistributedVirtualSwitch
            ? (VIObjectCore)client.VDSwitchService.GetVDSwitchById(new[] { value }).FirstOrDefault()
            : client.VDPortgroupService.GetVDPortgroup(new[] { value }).FirstOrDefault();
      }
   }
}
