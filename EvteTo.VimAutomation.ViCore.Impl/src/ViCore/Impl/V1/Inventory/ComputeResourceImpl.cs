/*
 * Base for compute-resource objects; it holds the resource pool id, the host and the environment
 * browser reference, which subclasses such as the cluster type share. Create turns a property-path
 * dictionary into a fully built object. The id-only constructors leave the fields empty for a
 * subclass's Initialize to fill, and every internal getter calls Initialize before returning its
 * field. UpdateExtensionData reloads the raw server view on request.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   public class ComputeResourceImpl : InventoryItemImpl, EvteTo.VimAutomation.Client20.ComputeResourceImpl
   {
      #region Fields

      private static readonly ManagedClassInfo s_classInfo =

         new ManagedClassInfo(
            "ComputeResource",
            typeof (ComputeResourceImpl),
            "ComputeResource",
            new Dictionary<string, ApiVersion>());

      /// <summary>
      /// Protected so that ClusterImpl.Initialize can copy these from a fetched instance.
      /// </summary>
      protected string _resourcePoolId;
      protected VMHostInterop _host;
      /// <summary>
      /// Cache for the ResourcePool getter; Initialize does not copy it.
      /// </summary>
      private ResourcePoolInterop _resourcePool;
      protected ManagedObjectReference _environmentBrowserMoRef;

      #endregion

      #region Internal members

      internal static ManagedClassInfo ClassInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return s_classInfo; }
      }

      internal ManagedObjectReference EnvironmentBrowserMoRef
      {
         get
         {
            Initialize();
            return _environmentBrowserMoRef;
         }
      }

      internal VMHostInterop Host
      {
         get
         {
            Initialize();
            return _host;
         }
      }

      internal string ResourcePoolId
      {
         get
         {
            Initialize();
            return _resourcePoolId;
         }
      }

      internal ResourcePoolInterop ResourcePool
      {
         get
         {
            Initialize();
            // The pool is resolved from its id on first read and then cached; a null or empty id
            // returns null without any lookup.
            if (_resourcePool == null && !string.IsNullOrEmpty(ResourcePoolId))
            {
               _resourcePool = VimClient.MoService.GetMoById<ResourcePoolInterop>(ResourcePoolId, true);
            }

            return _resourcePool;
         }
      }

      #endregion


      #region Constructors
      /// <summary>
      /// Registers the four property paths this type reads, each with ApiVersion.Unknown.
      /// </summary>
      static ComputeResourceImpl()
      {
         s_classInfo.Properties.Add("environmentBrowser",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("resourcePool",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("host",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("parent",
                                    ApiVersion.Unknown);

      }
      #endregion

      /// <summary>
      /// The string id handed to the base is derived from moRef, so the id and the reference always
      /// agree.
      /// </summary>
      internal ComputeResourceImpl(
         string name,
         ManagedObjectReference moRef,
         VMHostInterop host,
         string resourcePoolId,
         ManagedObjectReference environmentBrowserMoRef,
         string distinguishedNameKey,
         VimClient client,
         EvteTo.Vim.ComputeResource extensionData)
         : base(InteropHelper.ConvertToStringId(moRef), name, distinguishedNameKey, client, extensionData)
      {
         _environmentBrowserMoRef = environmentBrowserMoRef;
         _host = host;
         _resourcePoolId = resourcePoolId;
      }

      internal ComputeResourceImpl(string uid)
         : base(uid)
      {
      }

      internal ComputeResourceImpl(string uid, string name)
         : base(uid, name)
      {
      }

      /// <summary>
      /// Assigns only the four known keys and ignores any other key; a key that is absent leaves
      /// its value null.
      /// </summary>
      internal static ComputeResourceImpl Create(
         ManagedObjectReference moRef,
         VimClient client,
         Dictionary<string, object> props,
         object extensionData)
      {
         string name = null;
         VMHostInterop host = null;
         string resourcePoolId = null;
         ManagedObjectReference environmentBrowserMoRef = null;

         foreach (String key in props.Keys)
         {
            object value = props[key];

            if (key.Equals("name"))
            {
               name = (string) value;
            }
            else
            {
               if (key.Equals("environmentBrowser"))
               {
                  environmentBrowserMoRef = (ManagedObjectReference) value;
               }
               else
               {
                  if (key.Equals("host"))
                  {
                     // Only the first host reference in the array is resolved to a host object; an
                     // empty array throws IndexOutOfRangeException.
                     host = client.MoService.GetMoById<VMHostInterop>(
                        InteropHelper.ConvertToStringId(((ManagedObjectReference[]) value)[0]), true);
                  }
                  else
                  {
                     if (key.Equals("resourcePool"))
                     {
                        resourcePoolId = InteropHelper.ConvertToStringId((ManagedObjectReference) value);
                     }
                  }
               }
            }
         }

         return new ComputeResourceImpl(name, moRef, host, resourcePoolId,
                                        environmentBrowserMoRef, "ComputeResource", client,
                                        (EvteTo.Vim.ComputeResource) extensionData);
      }

      /// <summary>
      /// Mirrors the cluster override, but with a plain ComputeResource view and this type's own
      /// error resource key for failures.
      /// </summary>
      protected override object UpdateExtensionData()
      {
         EvteTo.Vim.VimClient viserver = VimClient.ConnectivityService.ViNetClient;
         ManagedObjectReference moRef = this.MoRef;

         EvteTo.Vim.ComputeResource extensionData = new EvteTo.Vim.ComputeResource(viserver, moRef);
         try
         {
            extensionData.UpdateViewData();
         }
         catch (Exception e)
         {
            throw VimClient.ErrorService.ConvertRawServerException("Client20_ComputeResourceImpl_UpdateExtensionData_ViError", e);
         }

         return extensionData;
      }
   }
}
